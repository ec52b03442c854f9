/*
 * Looks up the settings row for one integration type and returns its columns to the caller as out
 * parameters, along with a text label worked out from the type number. A caller can run it three
 * ways: execute runs it synchronously, executeUdp does the same but also returns the label, and
 * executeSubmit queues the work on the thread pool. All three paths end in executePrivate, which
 * opens the single cursor defined in retornaconfiguracoesservidor__default, copies the first
 * matching row into the AV fields and then calls cleanup. initialize must run before
 * executePrivate, because it creates the row buffers and the data store provider that the cursor
 * fills.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each call keeps its state in instance fields, so one instance should serve one call at a
	/// time: the input goes in AV15IaeTipIntegracao, row values land in the P007F2 buffers, are
	/// copied to the A fields and then to the AV fields, and those are read back into the out
	/// parameters.
	/// </summary>
	public class retornaconfiguracoesservidor : GXProcedure
	{
		#region Constructors & cleanup
		/// <summary>
		/// Standalone path: builds its own context and loads the data stores. IsMain is set to true
		/// so that cleanup closes the connections this instance opened.
		/// </summary>
		public retornaconfiguracoesservidor( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			// The theme is only set on this standalone path; the constructor that takes a context
			// keeps whatever the caller's context already has.
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Nested path: shares the caller's context and connections. IsMain is false, so cleanup
		/// leaves those connections open for the caller.
		/// </summary>
		public retornaconfiguracoesservidor(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}
		public void release( )
		{
		}
		#endregion
		/// <summary>
		/// Returns the settings for the integration type in aP0. If no row matches, the strings
		/// come back empty, the port comes back as 0, and aP10 comes back as "N".
		/// </summary>
		public void execute( short aP0_IaeTipIntegracao ,
							 out string aP1_IaeNomAplicacao ,
							 out string aP2_IaeNomServidor ,
							 out int aP3_IaeNroPorta ,
							 out string aP4_IaeIndRequerAutenticacao ,
							 out string aP5_IaeTipMetodoAutenticacao ,
							 out string aP6_IaeValBaseUrlDominio ,
							 out string aP7_IaeIndProtocoloSeguro ,
							 out string aP8_IaeCodUsuario ,
							 out string aP9_IaeValSenha ,
							 out string aP10_IaeIndDebugar ,
							 out string aP11_IaeCampo1Livre ,
							 out string aP12_IaeCampo2Livre ,
							 out string aP13_IaeInd2Livre ,
							 out string aP14_IaeDscIdentificacao ,
							 out string aP15_IaeInd3Livre ,
							 out string aP16_IaeInd4Livre ,
							 out string aP17_IaeDscEndereco ,
							 out string aP18_IaeDscTipoIntegracao )
		{
			// Every output field is reset before the query runs. executePrivate resets only the
			// first ten, so outputs aP11 to aP18 rely on these lines to come back empty when no
			// row matches, rather than keeping values from an earlier call on the same instance.
			this.AV15IaeTipIntegracao = aP0_IaeTipIntegracao;
			this.AV12IaeNomAplicacao = "" ;
			this.AV13IaeNomServidor = "" ;
			this.AV14IaeNroPorta = 0 ;
			this.AV11IaeIndRequerAutenticacao = "" ;
			this.AV16IaeTipMetodoAutenticacao = "" ;
			this.AV17IaeValBaseUrlDominio = "" ;
			this.AV10IaeIndProtocoloSeguro = "" ;
			this.AV8IaeCodUsuario = "" ;
			this.AV18IaeValSenha = "" ;
			this.AV9IaeIndDebugar = "" ;
			this.AV19IaeCampo1Livre = "" ;
			this.AV20IaeCampo2Livre = "" ;
			this.AV21IaeInd2Livre = "" ;
			this.AV22IaeDscIdentificacao = "" ;
			this.AV23IaeInd3Livre = "" ;
			this.AV24IaeInd4Livre = "" ;
			this.AV25IaeDscEndereco = "" ;
			this.AV26IaeDscTipoIntegracao = "" ;
			// initialize has to come first, because executePrivate reads through the pr_default
			// provider and the buffers that initialize creates.
			initialize();
			executePrivate();
			// Copies are taken only after executePrivate returns, so they reflect the row that was
			// read, or the defaults when no row matched.
			aP1_IaeNomAplicacao=this.AV12IaeNomAplicacao;
			aP2_IaeNomServidor=this.AV13IaeNomServidor;
			aP3_IaeNroPorta=this.AV14IaeNroPorta;
			aP4_IaeIndRequerAutenticacao=this.AV11IaeIndRequerAutenticacao;
			aP5_IaeTipMetodoAutenticacao=this.AV16IaeTipMetodoAutenticacao;
			aP6_IaeValBaseUrlDominio=this.AV17IaeValBaseUrlDominio;
			aP7_IaeIndProtocoloSeguro=this.AV10IaeIndProtocoloSeguro;
			aP8_IaeCodUsuario=this.AV8IaeCodUsuario;
			aP9_IaeValSenha=this.AV18IaeValSenha;
			aP10_IaeIndDebugar=this.AV9IaeIndDebugar;
			aP11_IaeCampo1Livre=this.AV19IaeCampo1Livre;
			aP12_IaeCampo2Livre=this.AV20IaeCampo2Livre;
			aP13_IaeInd2Livre=this.AV21IaeInd2Livre;
			aP14_IaeDscIdentificacao=this.AV22IaeDscIdentificacao;
			aP15_IaeInd3Livre=this.AV23IaeInd3Livre;
			aP16_IaeInd4Livre=this.AV24IaeInd4Livre;
			aP17_IaeDscEndereco=this.AV25IaeDscEndereco;
			aP18_IaeDscTipoIntegracao=this.AV26IaeDscTipoIntegracao;
		}

		/// <summary>
		/// Has one fewer out parameter than execute. The integration-type label is returned as the
		/// method's value instead.
		/// </summary>
		public string executeUdp( short aP0_IaeTipIntegracao ,
								  out string aP1_IaeNomAplicacao ,
								  out string aP2_IaeNomServidor ,
								  out int aP3_IaeNroPorta ,
								  out string aP4_IaeIndRequerAutenticacao ,
								  out string aP5_IaeTipMetodoAutenticacao ,
								  out string aP6_IaeValBaseUrlDominio ,
								  out string aP7_IaeIndProtocoloSeguro ,
								  out string aP8_IaeCodUsuario ,
								  out string aP9_IaeValSenha ,
								  out string aP10_IaeIndDebugar ,
								  out string aP11_IaeCampo1Livre ,
								  out string aP12_IaeCampo2Livre ,
								  out string aP13_IaeInd2Livre ,
								  out string aP14_IaeDscIdentificacao ,
								  out string aP15_IaeInd3Livre ,
								  out string aP16_IaeInd4Livre ,
								  out string aP17_IaeDscEndereco )
		{
			// The last argument is the private field aP18_IaeDscTipoIntegracao, not a parameter,
			// so the label is written there and is also returned on the next line.
			execute(aP0_IaeTipIntegracao, out aP1_IaeNomAplicacao, out aP2_IaeNomServidor, out aP3_IaeNroPorta, out aP4_IaeIndRequerAutenticacao, out aP5_IaeTipMetodoAutenticacao, out aP6_IaeValBaseUrlDominio, out aP7_IaeIndProtocoloSeguro, out aP8_IaeCodUsuario, out aP9_IaeValSenha, out aP10_IaeIndDebugar, out aP11_IaeCampo1Livre, out aP12_IaeCampo2Livre, out aP13_IaeInd2Livre, out aP14_IaeDscIdentificacao, out aP15_IaeInd3Livre, out aP16_IaeInd4Livre, out aP17_IaeDscEndereco, out aP18_IaeDscTipoIntegracao);
			// For example, type 3 returns "E-MAIL", and a type with no row returns an empty
			// string, because execute reset the label field and the loop never assigned it.
			return AV26IaeDscTipoIntegracao ;
		}

		/// <summary>
		/// Queues the lookup on a fresh instance and returns without waiting for it to finish.
		/// </summary>
		public void executeSubmit( short aP0_IaeTipIntegracao ,
								   out string aP1_IaeNomAplicacao ,
								   out string aP2_IaeNomServidor ,
								   out int aP3_IaeNroPorta ,
								   out string aP4_IaeIndRequerAutenticacao ,
								   out string aP5_IaeTipMetodoAutenticacao ,
								   out string aP6_IaeValBaseUrlDominio ,
								   out string aP7_IaeIndProtocoloSeguro ,
								   out string aP8_IaeCodUsuario ,
								   out string aP9_IaeValSenha ,
								   out string aP10_IaeIndDebugar ,
								   out string aP11_IaeCampo1Livre ,
								   out string aP12_IaeCampo2Livre ,
								   out string aP13_IaeInd2Livre ,
								   out string aP14_IaeDscIdentificacao ,
								   out string aP15_IaeInd3Livre ,
								   out string aP16_IaeInd4Livre ,
								   out string aP17_IaeDscEndereco ,
								   out string aP18_IaeDscTipoIntegracao )
		{
			retornaconfiguracoesservidor objretornaconfiguracoesservidor;
			// The parameterless constructor gives the worker its own context and its own IsMain
			// flag, so it opens and closes its own connections independently of the caller.
			objretornaconfiguracoesservidor = new retornaconfiguracoesservidor();
			objretornaconfiguracoesservidor.AV15IaeTipIntegracao = aP0_IaeTipIntegracao;
			objretornaconfiguracoesservidor.AV12IaeNomAplicacao = "" ;
			objretornaconfiguracoesservidor.AV13IaeNomServidor = "" ;
			objretornaconfiguracoesservidor.AV14IaeNroPorta = 0 ;
			objretornaconfiguracoesservidor.AV11IaeIndRequerAutenticacao = "" ;
			objretornaconfiguracoesservidor.AV16IaeTipMetodoAutenticacao = "" ;
			objretornaconfiguracoesservidor.AV17IaeValBaseUrlDominio = "" ;
			objretornaconfiguracoesservidor.AV10IaeIndProtocoloSeguro = "" ;
			objretornaconfiguracoesservidor.AV8IaeCodUsuario = "" ;
			objretornaconfiguracoesservidor.AV18IaeValSenha = "" ;
			objretornaconfiguracoesservidor.AV9IaeIndDebugar = "" ;
			objretornaconfiguracoesservidor.AV19IaeCampo1Livre = "" ;
			objretornaconfiguracoesservidor.AV20IaeCampo2Livre = "" ;
			objretornaconfiguracoesservidor.AV21IaeInd2Livre = "" ;
			objretornaconfiguracoesservidor.AV22IaeDscIdentificacao = "" ;
			objretornaconfiguracoesservidor.AV23IaeInd3Livre = "" ;
			objretornaconfiguracoesservidor.AV24IaeInd4Livre = "" ;
			objretornaconfiguracoesservidor.AV25IaeDscEndereco = "" ;
			objretornaconfiguracoesservidor.AV26IaeDscTipoIntegracao = "" ;
			// Copies the submit-time configuration from the caller's context into the worker's new
			// context before the work is queued.
			objretornaconfiguracoesservidor.context.SetSubmitInitialConfig(context);
			// initialize runs on the calling thread, so the worker already has its buffers and
			// provider when executePrivateCatch starts.
			objretornaconfiguracoesservidor.initialize();
			// The queued object is passed as the state argument; executePrivateCatch casts it back
			// and runs executePrivate on it, not on this instance. The callback is wrapped by
			// PropagateCulture before it is queued.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaconfiguracoesservidor);
			aP1_IaeNomAplicacao=this.AV12IaeNomAplicacao;
			aP2_IaeNomServidor=this.AV13IaeNomServidor;
			aP3_IaeNroPorta=this.AV14IaeNroPorta;
			aP4_IaeIndRequerAutenticacao=this.AV11IaeIndRequerAutenticacao;
			aP5_IaeTipMetodoAutenticacao=this.AV16IaeTipMetodoAutenticacao;
			aP6_IaeValBaseUrlDominio=this.AV17IaeValBaseUrlDominio;
			aP7_IaeIndProtocoloSeguro=this.AV10IaeIndProtocoloSeguro;
			aP8_IaeCodUsuario=this.AV8IaeCodUsuario;
			aP9_IaeValSenha=this.AV18IaeValSenha;
			aP10_IaeIndDebugar=this.AV9IaeIndDebugar;
			aP11_IaeCampo1Livre=this.AV19IaeCampo1Livre;
			aP12_IaeCampo2Livre=this.AV20IaeCampo2Livre;
			aP13_IaeInd2Livre=this.AV21IaeInd2Livre;
			aP14_IaeDscIdentificacao=this.AV22IaeDscIdentificacao;
			aP15_IaeInd3Livre=this.AV23IaeInd3Livre;
			aP16_IaeInd4Livre=this.AV24IaeInd4Livre;
			aP17_IaeDscEndereco=this.AV25IaeDscEndereco;
			aP18_IaeDscTipoIntegracao=this.AV26IaeDscTipoIntegracao;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// stateInfo must be a retornaconfiguracoesservidor; anything else would make the cast
			// throw, and the catch below would log that.
			try
			{
				((retornaconfiguracoesservidor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs the parameterised query, keeps only the first row returned, derives the type label
		/// from that row, and always finishes by calling cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// Defaults for the case where no row matches. The debug indicator defaults to "N"
			// rather than an empty string.
			AV12IaeNomAplicacao = "" ;
			AV13IaeNomServidor = "" ;
			AV14IaeNroPorta = 0 ;
			AV11IaeIndRequerAutenticacao = "" ;
			AV16IaeTipMetodoAutenticacao = "" ;
			AV17IaeValBaseUrlDominio = "" ;
			AV10IaeIndProtocoloSeguro = "" ;
			AV8IaeCodUsuario = "" ;
			AV18IaeValSenha = "" ;
			AV9IaeIndDebugar = "N" ;
			/* Using cursor P007F2 */
			pr_default.execute(0, new Object[] {AV15IaeTipIntegracao});
			// The cursor's status 101 means there is no current row. When nothing matches the
			// type, the body never runs and the defaults set just above stay in place.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each value is read from element 0 of a one-element buffer that getResults
				// filled. The n flags record whether the column was null, but the outputs below
				// are assigned from the value buffers either way.
				A1067IaeNomApli = P007F2_A1067IaeNomApli[0];
				n1067IaeNomApli = P007F2_n1067IaeNomApli[0];
				A1068IaeNomServ = P007F2_A1068IaeNomServ[0];
				n1068IaeNomServ = P007F2_n1068IaeNomServ[0];
				A1069IaeNroPort = P007F2_A1069IaeNroPort[0];
				n1069IaeNroPort = P007F2_n1069IaeNroPort[0];
				A1072IaeIndRequ = P007F2_A1072IaeIndRequ[0];
				n1072IaeIndRequ = P007F2_n1072IaeIndRequ[0];
				A1075IaeTipMeto = P007F2_A1075IaeTipMeto[0];
				n1075IaeTipMeto = P007F2_n1075IaeTipMeto[0];
				A1070IaeValBase = P007F2_A1070IaeValBase[0];
				n1070IaeValBase = P007F2_n1070IaeValBase[0];
				A1071IaeIndProt = P007F2_A1071IaeIndProt[0];
				n1071IaeIndProt = P007F2_n1071IaeIndProt[0];
				A1073IaeCodUsua = P007F2_A1073IaeCodUsua[0];
				n1073IaeCodUsua = P007F2_n1073IaeCodUsua[0];
				A1074IaeValSenh = P007F2_A1074IaeValSenh[0];
				n1074IaeValSenh = P007F2_n1074IaeValSenh[0];
				A1078IaeInd1Liv = P007F2_A1078IaeInd1Liv[0];
				n1078IaeInd1Liv = P007F2_n1078IaeInd1Liv[0];
				A1076IaeCampo1L = P007F2_A1076IaeCampo1L[0];
				n1076IaeCampo1L = P007F2_n1076IaeCampo1L[0];
				A1077IaeCampo2L = P007F2_A1077IaeCampo2L[0];
				n1077IaeCampo2L = P007F2_n1077IaeCampo2L[0];
				A1079IaeInd2Liv = P007F2_A1079IaeInd2Liv[0];
				n1079IaeInd2Liv = P007F2_n1079IaeInd2Liv[0];
				A1167IaeDscIden = P007F2_A1167IaeDscIden[0];
				n1167IaeDscIden = P007F2_n1167IaeDscIden[0];
				A1168IaeInd3Liv = P007F2_A1168IaeInd3Liv[0];
				n1168IaeInd3Liv = P007F2_n1168IaeInd3Liv[0];
				A1169IaeInd4Liv = P007F2_A1169IaeInd4Liv[0];
				n1169IaeInd4Liv = P007F2_n1169IaeInd4Liv[0];
				// This column and the type column have no null flag in the buffer layout, so only
				// their values are copied.
				A1289IaeDscEnde = P007F2_A1289IaeDscEnde[0];
				A290IaeTipInte = P007F2_A290IaeTipInte[0];
				// Type numbers 1 to 14 each get a fixed label, and any value above 900 shares one
				// label. Everything else gets the fallback label: 0, negative values and 15
				// through 900. For example, 950 takes the branch above 900, while 15 falls through
				// to the else.
				if ( A290IaeTipInte == 1 )
				{
					A1278IaeDscTipo = "Integração financeira";
				}
				else if ( A290IaeTipInte == 2 )
				{
					A1278IaeDscTipo = "LDAP";
				}
				else if ( A290IaeTipInte == 3 )
				{
					A1278IaeDscTipo = "E-MAIL";
				}
				else if ( A290IaeTipInte == 4 )
				{
					A1278IaeDscTipo = "OAI-PMH";
				}
				else if ( A290IaeTipInte == 5 )
				{
					A1278IaeDscTipo = "BV-Pearson";
				}
				else if ( A290IaeTipInte == 6 )
				{
					A1278IaeDscTipo = "FOTO-MENTOR";
				}
				else if ( A290IaeTipInte == 7 )
				{
					A1278IaeDscTipo = "Biblioteca A";
				}
				else if ( A290IaeTipInte == 8 )
				{
					A1278IaeDscTipo = "Saraiva Site";
				}
				else if ( A290IaeTipInte == 9 )
				{
					A1278IaeDscTipo = "Harvester";
				}
				else if ( A290IaeTipInte == 10 )
				{
					A1278IaeDscTipo = "Saraiva Item";
				}
				else if ( A290IaeTipInte == 11 )
				{
					A1278IaeDscTipo = "Minha biblioteca";
				}
				else if ( A290IaeTipInte == 12 )
				{
					A1278IaeDscTipo = "ProQuest";
				}
				else if ( A290IaeTipInte == 13 )
				{
					A1278IaeDscTipo = "SAC";
				}
				else if ( A290IaeTipInte == 14 )
				{
					A1278IaeDscTipo = "Whatsapp";
				}
				else if ( A290IaeTipInte > 900 )
				{
					// This single branch covers 901 and every higher short value, up to 32767.
					A1278IaeDscTipo = "Rede MultiAcervo";
				}
				else
				{
					// Reached for values that no branch above handles, including 0 and negatives.
					A1278IaeDscTipo = "Sem definição";
				}
				// Output fields take the row values only here, inside the loop, so a missing row
				// leaves them at their defaults.
				AV12IaeNomAplicacao = A1067IaeNomApli;
				AV13IaeNomServidor = A1068IaeNomServ;
				AV14IaeNroPorta = A1069IaeNroPort;
				AV11IaeIndRequerAutenticacao = A1072IaeIndRequ;
				AV16IaeTipMetodoAutenticacao = A1075IaeTipMeto;
				AV17IaeValBaseUrlDominio = A1070IaeValBase;
				AV10IaeIndProtocoloSeguro = A1071IaeIndProt;
				AV8IaeCodUsuario = A1073IaeCodUsua;
				AV18IaeValSenha = A1074IaeValSenh;
				// The debug output is filled from the first free indicator column (IaeInd1Liv),
				// not from a column named for debugging.
				AV9IaeIndDebugar = A1078IaeInd1Liv;
				AV19IaeCampo1Livre = A1076IaeCampo1L;
				AV20IaeCampo2Livre = A1077IaeCampo2L;
				AV21IaeInd2Livre = A1079IaeInd2Liv;
				AV22IaeDscIdentificacao = A1167IaeDscIden;
				AV23IaeInd3Livre = A1168IaeInd3Liv;
				AV24IaeInd4Livre = A1169IaeInd4Liv;
				AV25IaeDscEndereco = A1289IaeDscEnde;
				// The label is computed in code from the type number and is not read from the
				// table.
				AV26IaeDscTipoIntegracao = A1278IaeDscTipo;
				/* Exiting from a For First loop. */
				break;
			}
			// Runs whether the loop ended by the break or never ran, so the cursor is released in
			// both cases.
			pr_default.close(0);
			// cleanup ends the procedure. On the standalone path it also closes the context's
			// connections, so nothing should use pr_default after this point.
			cleanup();
		}

		/// <summary>
		/// The connections are closed only when this instance created its own context; shared
		/// contexts stay open for their owner.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Called on every path, nested or standalone, once the cursor work is finished.
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates one-element buffers that the provider fills row by row. The order of the arrays
		/// passed to DataStoreProvider must match the buf indices 0 to 33 used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			// Buffers are created fresh here, so calling initialize again discards any row read by
			// an earlier call.
			P007F2_A1067IaeNomApli = new string[] {""} ;
			P007F2_n1067IaeNomApli = new bool[] {false} ;
			P007F2_A1068IaeNomServ = new string[] {""} ;
			P007F2_n1068IaeNomServ = new bool[] {false} ;
			// new int[1] starts at 0, matching the default port that execute reports when no row
			// is found.
			P007F2_A1069IaeNroPort = new int[1] ;
			P007F2_n1069IaeNroPort = new bool[] {false} ;
			P007F2_A1072IaeIndRequ = new string[] {""} ;
			P007F2_n1072IaeIndRequ = new bool[] {false} ;
			P007F2_A1075IaeTipMeto = new string[] {""} ;
			P007F2_n1075IaeTipMeto = new bool[] {false} ;
			P007F2_A1070IaeValBase = new string[] {""} ;
			P007F2_n1070IaeValBase = new bool[] {false} ;
			P007F2_A1071IaeIndProt = new string[] {""} ;
			P007F2_n1071IaeIndProt = new bool[] {false} ;
			P007F2_A1073IaeCodUsua = new string[] {""} ;
			P007F2_n1073IaeCodUsua = new bool[] {false} ;
			P007F2_A1074IaeValSenh = new string[] {""} ;
			P007F2_n1074IaeValSenh = new bool[] {false} ;
			P007F2_A1078IaeInd1Liv = new string[] {""} ;
			P007F2_n1078IaeInd1Liv = new bool[] {false} ;
			P007F2_A1076IaeCampo1L = new string[] {""} ;
			P007F2_n1076IaeCampo1L = new bool[] {false} ;
			P007F2_A1077IaeCampo2L = new string[] {""} ;
			P007F2_n1077IaeCampo2L = new bool[] {false} ;
			P007F2_A1079IaeInd2Liv = new string[] {""} ;
			P007F2_n1079IaeInd2Liv = new bool[] {false} ;
			P007F2_A1167IaeDscIden = new string[] {""} ;
			P007F2_n1167IaeDscIden = new bool[] {false} ;
			P007F2_A1168IaeInd3Liv = new string[] {""} ;
			P007F2_n1168IaeInd3Liv = new bool[] {false} ;
			P007F2_A1169IaeInd4Liv = new string[] {""} ;
			P007F2_n1169IaeInd4Liv = new bool[] {false} ;
			P007F2_A1289IaeDscEnde = new string[] {""} ;
			// The type buffer is a short, matching the Int16 parameter in the query and the
			// getShort read in getResults.
			P007F2_A290IaeTipInte = new short[1] ;
			A1067IaeNomApli = "" ;
			A1068IaeNomServ = "" ;
			A1072IaeIndRequ = "" ;
			A1075IaeTipMeto = "" ;
			A1070IaeValBase = "" ;
			A1071IaeIndProt = "" ;
			A1073IaeCodUsua = "" ;
			A1074IaeValSenh = "" ;
			A1078IaeInd1Liv = "" ;
			A1076IaeCampo1L = "" ;
			A1077IaeCampo2L = "" ;
			A1079IaeInd2Liv = "" ;
			A1167IaeDscIden = "" ;
			A1168IaeInd3Liv = "" ;
			A1169IaeInd4Liv = "" ;
			A1289IaeDscEnde = "" ;
			A1278IaeDscTipo = "" ;
			// Links the cursor definitions in retornaconfiguracoesservidor__default to this
			// instance's buffers. The outer array holds one entry because only one cursor (index
			// 0) exists.
			pr_default = new DataStoreProvider(context, new retornaconfiguracoesservidor__default(),
				new Object[][] {
					new Object[] {
					P007F2_A1067IaeNomApli, P007F2_n1067IaeNomApli, P007F2_A1068IaeNomServ, P007F2_n1068IaeNomServ, P007F2_A1069IaeNroPort, P007F2_n1069IaeNroPort, P007F2_A1072IaeIndRequ, P007F2_n1072IaeIndRequ, P007F2_A1075IaeTipMeto, P007F2_n1075IaeTipMeto,
					P007F2_A1070IaeValBase, P007F2_n1070IaeValBase, P007F2_A1071IaeIndProt, P007F2_n1071IaeIndProt, P007F2_A1073IaeCodUsua, P007F2_n1073IaeCodUsua, P007F2_A1074IaeValSenh, P007F2_n1074IaeValSenh, P007F2_A1078IaeInd1Liv, P007F2_n1078IaeInd1Liv,
					P007F2_A1076IaeCampo1L, P007F2_n1076IaeCampo1L, P007F2_A1077IaeCampo2L, P007F2_n1077IaeCampo2L, P007F2_A1079IaeInd2Liv, P007F2_n1079IaeInd2Liv, P007F2_A1167IaeDscIden, P007F2_n1167IaeDscIden, P007F2_A1168IaeInd3Liv, P007F2_n1168IaeInd3Liv,
					P007F2_A1169IaeInd4Liv, P007F2_n1169IaeInd4Liv, P007F2_A1289IaeDscEnde, P007F2_A290IaeTipInte
					}
				}
			);
			// Clears the context's error code before the query runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold the input type and the values returned to the caller. A fields hold the
		/// current row's columns, n fields hold their null flags, and P007F2 arrays are the raw
		/// buffers the cursor writes into.
		/// </summary>
		private short AV15IaeTipIntegracao ;
		private short A290IaeTipInte ;
		private int AV14IaeNroPorta ;
		private int A1069IaeNroPort ;
		private string AV26IaeDscTipoIntegracao ;
		private string AV12IaeNomAplicacao ;
		private string AV13IaeNomServidor ;
		private string AV11IaeIndRequerAutenticacao ;
		private string AV16IaeTipMetodoAutenticacao ;
		private string AV17IaeValBaseUrlDominio ;
		private string AV10IaeIndProtocoloSeguro ;
		private string AV8IaeCodUsuario ;
		private string AV18IaeValSenha ;
		private string AV9IaeIndDebugar ;
		private string scmdbuf ;
		private string A1067IaeNomApli ;
		private string A1068IaeNomServ ;
		private string A1072IaeIndRequ ;
		private string A1075IaeTipMeto ;
		private string A1070IaeValBase ;
		private string A1071IaeIndProt ;
		private string A1073IaeCodUsua ;
		private string A1074IaeValSenh ;
		private string A1078IaeInd1Liv ;
		private string A1076IaeCampo1L ;
		private string A1077IaeCampo2L ;
		private string A1079IaeInd2Liv ;
		private string A1167IaeDscIden ;
		private string A1168IaeInd3Liv ;
		private string A1169IaeInd4Liv ;
		private string A1278IaeDscTipo ;
		private string AV19IaeCampo1Livre ;
		private string AV20IaeCampo2Livre ;
		private string AV21IaeInd2Livre ;
		private string AV22IaeDscIdentificacao ;
		private string AV23IaeInd3Livre ;
		private string AV24IaeInd4Livre ;
		private bool n1067IaeNomApli ;
		private bool n1068IaeNomServ ;
		private bool n1069IaeNroPort ;
		private bool n1072IaeIndRequ ;
		private bool n1075IaeTipMeto ;
		private bool n1070IaeValBase ;
		private bool n1071IaeIndProt ;
		private bool n1073IaeCodUsua ;
		private bool n1074IaeValSenh ;
		private bool n1078IaeInd1Liv ;
		private bool n1076IaeCampo1L ;
		private bool n1077IaeCampo2L ;
		private bool n1079IaeInd2Liv ;
		private bool n1167IaeDscIden ;
		private bool n1168IaeInd3Liv ;
		private bool n1169IaeInd4Liv ;
		private string A1289IaeDscEnde ;
		private string AV25IaeDscEndereco ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P007F2_A1067IaeNomApli ;
		private bool[] P007F2_n1067IaeNomApli ;
		private string[] P007F2_A1068IaeNomServ ;
		private bool[] P007F2_n1068IaeNomServ ;
		private int[] P007F2_A1069IaeNroPort ;
		private bool[] P007F2_n1069IaeNroPort ;
		private string[] P007F2_A1072IaeIndRequ ;
		private bool[] P007F2_n1072IaeIndRequ ;
		private string[] P007F2_A1075IaeTipMeto ;
		private bool[] P007F2_n1075IaeTipMeto ;
		private string[] P007F2_A1070IaeValBase ;
		private bool[] P007F2_n1070IaeValBase ;
		private string[] P007F2_A1071IaeIndProt ;
		private bool[] P007F2_n1071IaeIndProt ;
		private string[] P007F2_A1073IaeCodUsua ;
		private bool[] P007F2_n1073IaeCodUsua ;
		private string[] P007F2_A1074IaeValSenh ;
		private bool[] P007F2_n1074IaeValSenh ;
		private string[] P007F2_A1078IaeInd1Liv ;
		private bool[] P007F2_n1078IaeInd1Liv ;
		private string[] P007F2_A1076IaeCampo1L ;
		private bool[] P007F2_n1076IaeCampo1L ;
		private string[] P007F2_A1077IaeCampo2L ;
		private bool[] P007F2_n1077IaeCampo2L ;
		private string[] P007F2_A1079IaeInd2Liv ;
		private bool[] P007F2_n1079IaeInd2Liv ;
		private string[] P007F2_A1167IaeDscIden ;
		private bool[] P007F2_n1167IaeDscIden ;
		private string[] P007F2_A1168IaeInd3Liv ;
		private bool[] P007F2_n1168IaeInd3Liv ;
		private string[] P007F2_A1169IaeInd4Liv ;
		private bool[] P007F2_n1169IaeInd4Liv ;
		private string[] P007F2_A1289IaeDscEnde ;
		private short[] P007F2_A290IaeTipInte ;
		/// <summary>
		/// These mirror the out parameters of execute. Only aP18_IaeDscTipoIntegracao is written,
		/// by executeUdp, which has no parameter of that name.
		/// </summary>
		private string aP1_IaeNomAplicacao ;
		private string aP2_IaeNomServidor ;
		private int aP3_IaeNroPorta ;
		private string aP4_IaeIndRequerAutenticacao ;
		private string aP5_IaeTipMetodoAutenticacao ;
		private string aP6_IaeValBaseUrlDominio ;
		private string aP7_IaeIndProtocoloSeguro ;
		private string aP8_IaeCodUsuario ;
		private string aP9_IaeValSenha ;
		private string aP10_IaeIndDebugar ;
		private string aP11_IaeCampo1Livre ;
		private string aP12_IaeCampo2Livre ;
		private string aP13_IaeInd2Livre ;
		private string aP14_IaeDscIdentificacao ;
		private string aP15_IaeInd3Livre ;
		private string aP16_IaeInd4Livre ;
		private string aP17_IaeDscEndereco ;
		private string aP18_IaeDscTipoIntegracao ;
	}

	/// <summary>
	/// Defines the single SELECT the procedure runs and how each column of its result is unpacked
	/// into the buffers.
	/// </summary>
	public class retornaconfiguracoesservidor__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions are rebuilt on every call. The one ForEachCursor returned here is
		/// cursor index 0, which executePrivate opens.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares the definition array, and each call to
		/// cursorDefinitions replaces it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			Object[] prmP007F2;
			// Declares the single query parameter, bound from AV15IaeTipIntegracao as a 16-bit
			// integer.
			prmP007F2 = new Object[] {
			new ParDef("AV15IaeTipIntegracao",GXType.Int16,4,0)
			};
			// Selects 18 columns filtered by the type number. Their order here fixes the 1-based
			// column positions that getResults reads, so adding or moving a column means changing
			// both places. Result caching is turned off for this cursor.
			def= new CursorDef[] {
				new CursorDef("P007F2", "SELECT IaeNomApli, IaeNomServ, IaeNroPort, IaeIndRequ, IaeTipMeto, IaeValBase, IaeIndProt, IaeCodUsua, IaeValSenh, IaeInd1Liv, IaeCampo1L, IaeCampo2L, IaeInd2Liv, IaeDscIden, IaeInd3Liv, IaeInd4Liv, IaeDscEnde, IaeTipInte FROM IntegracaoKohaErp WHERE IaeTipInte = :AV15IaeTipIntegracao ORDER BY IaeTipInte ",false, GxErrorMask.GX_NOMASK,false,this,prmP007F2,100, GxCacheFrequency.OFF ,true,false )
			};
		}

		/// <summary>
		/// Unpacks the current row into buf. Each even index gets a value, and the odd index after
		/// it gets that column's null flag, in the same order as the arrays passed in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column widths passed to getString follow each column's size: 255, 100, 50 or
					// 400 for the text fields and 1 for the indicator fields. Columns 17 and 18
					// take single slots (32 and 33) with no null flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 255);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 255);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((int[]) buf[4])[0] = rslt.getInt(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 1);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 1);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((string[]) buf[10])[0] = rslt.getString(6, 100);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((string[]) buf[12])[0] = rslt.getString(7, 1);
						((bool[]) buf[13])[0] = rslt.wasNull(7);
						((string[]) buf[14])[0] = rslt.getString(8, 50);
						((bool[]) buf[15])[0] = rslt.wasNull(8);
						((string[]) buf[16])[0] = rslt.getString(9, 50);
						((bool[]) buf[17])[0] = rslt.wasNull(9);
						((string[]) buf[18])[0] = rslt.getString(10, 1);
						((bool[]) buf[19])[0] = rslt.wasNull(10);
						((string[]) buf[20])[0] = rslt.getString(11, 255);
						((bool[]) buf[21])[0] = rslt.wasNull(11);
						((string[]) buf[22])[0] = rslt.getString(12, 255);
						((bool[]) buf[23])[0] = rslt.wasNull(12);
						((string[]) buf[24])[0] = rslt.getString(13, 1);
						((bool[]) buf[25])[0] = rslt.wasNull(13);
						((string[]) buf[26])[0] = rslt.getString(14, 400);
						((bool[]) buf[27])[0] = rslt.wasNull(14);
						((string[]) buf[28])[0] = rslt.getString(15, 1);
						((bool[]) buf[29])[0] = rslt.wasNull(15);
						((string[]) buf[30])[0] = rslt.getString(16, 1);
						((bool[]) buf[31])[0] = rslt.wasNull(16);
						((string[]) buf[32])[0] = rslt.getString(17, 255);
						((short[]) buf[33])[0] = rslt.getShort(18);
						// Only cursor 0 exists, so any other index leaves buf untouched.
						return;
			}
		}

	}

}
