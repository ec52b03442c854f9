/*
 * Creates or refreshes one reader record in the Emt011 table from thirty-two caller values, keyed
 * by UsbCod. The caller uses execute to run it on the current thread, or executeSubmit to run it
 * on a pool thread with a new instance. Both paths copy the arguments into AV fields, call
 * initialize to build the data-store provider and result buffers, and then run executePrivate.
 * executePrivate inserts a minimal row when the key is absent, then reads the row under an update
 * lock, overwrites its columns from the arguments and fixed defaults, and issues one UPDATE. A
 * nonblank password is then passed to gravacomplementoparaleitor, and cleanup commits the work,
 * while insereleitor__default holds the four SQL commands, their parameters and the
 * column-to-buffer mapping.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// One instance holds the state for a single run: AV fields carry the arguments, A fields carry
	/// the row being written, and the P01SZ arrays are one-element buffers the cursors fill.
	/// </summary>
	public class insereleitor : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and Default data store and sets
		/// IsMain, so cleanup also closes the connections when the run ends.
		/// </summary>
		public insereleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");

		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, and IsMain
		/// false makes cleanup commit without closing that context's connections.
		/// </summary>
		public insereleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance. initialize must come after the argument copy and
		/// before executePrivate, because it creates pr_default and the buffers the cursors fill.
		/// Date arguments equal to DateTime.MinValue count as empty.
		/// </summary>
		public void execute( string aP0_UsbCod ,
							 string aP1_UsbNom ,
							 short aP2_UndCod ,
							 string aP3_tiucod ,
							 DateTime aP4_UsbDatNascimento ,
							 string aP5_UsbIndSexo ,
							 string aP6_UsbDesEndereco ,
							 string aP7_UsbDscComplementoEndereco ,
							 string aP8_UsbNomBairro ,
							 string aP9_UsbNomCidade ,
							 string aP10_UsbNroCep ,
							 string aP11_UsbDesUF ,
							 string aP12_UsbNroFone ,
							 string aP13_UsbDesLocalTrabalho ,
							 string aP14_UsbNroFonTrab ,
							 string aP15_UsbNroRamalTrab ,
							 DateTime aP16_UsbDatValidade ,
							 string aP17_UsbDesObservacoes ,
							 string aP18_UsbTurma ,
							 string aP19_UsbEndEletronico ,
							 string aP20_Leitor_Senha_C50 ,
							 string aP21_UsbNomPai ,
							 string aP22_UsbNomMae ,
							 string aP23_UsbNomConjuge ,
							 string aP24_UsbNomPais ,
							 string aP25_UsbNroCelular ,
							 string aP26_UsbNroIdentidadeDocumento ,
							 string aP27_UsbDscOrgaoExpedidor ,
							 long aP28_UsbNroCPF ,
							 string aP29_UsbNroPIS ,
							 int aP30_ltrnro ,
							 short aP31_sltnro )
		{
			this.AV67UsbCod = aP0_UsbCod;
			this.AV99UsbNom = aP1_UsbNom;
			this.AV110UndCod = aP2_UndCod;
			this.AV88tiucod = aP3_tiucod;
			this.AV73UsbDatNascimento = aP4_UsbDatNascimento;
			this.AV100UsbIndSexo = aP5_UsbIndSexo;
			this.AV101UsbDesEndereco = aP6_UsbDesEndereco;
			this.AV85UsbDscComplementoEndereco = aP7_UsbDscComplementoEndereco;
			this.AV77UsbNomBairro = aP8_UsbNomBairro;
			this.AV102UsbNomCidade = aP9_UsbNomCidade;
			this.AV87UsbNroCep = aP10_UsbNroCep;
			this.AV76UsbDesUF = aP11_UsbDesUF;
			this.AV103UsbNroFone = aP12_UsbNroFone;
			this.AV81UsbDesLocalTrabalho = aP13_UsbDesLocalTrabalho;
			this.AV104UsbNroFonTrab = aP14_UsbNroFonTrab;
			this.AV105UsbNroRamalTrab = aP15_UsbNroRamalTrab;
			this.AV106UsbDatValidade = aP16_UsbDatValidade;
			this.AV75UsbDesObservacoes = aP17_UsbDesObservacoes;
			this.AV80UsbTurma = aP18_UsbTurma;
			this.AV91UsbEndEletronico = aP19_UsbEndEletronico;
			this.AV51Leitor_Senha_C50 = aP20_Leitor_Senha_C50;
			this.AV92UsbNomPai = aP21_UsbNomPai;
			this.AV94UsbNomMae = aP22_UsbNomMae;
			this.AV84UsbNomConjuge = aP23_UsbNomConjuge;
			this.AV107UsbNomPais = aP24_UsbNomPais;
			this.AV108UsbNroCelular = aP25_UsbNroCelular;
			this.AV79UsbNroIdentidadeDocumento = aP26_UsbNroIdentidadeDocumento;
			this.AV90UsbDscOrgaoExpedidor = aP27_UsbDscOrgaoExpedidor;
			this.AV93UsbNroCPF = aP28_UsbNroCPF;
			this.AV109UsbNroPIS = aP29_UsbNroPIS;
			this.AV95ltrnro = aP30_ltrnro;
			this.AV96sltnro = aP31_sltnro;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the run and returns before the record is written. A fresh instance gets copies of
		/// the arguments and a context seeded from this one's submit configuration. No result or
		/// error reaches the caller.
		/// </summary>
		public void executeSubmit( string aP0_UsbCod ,
								   string aP1_UsbNom ,
								   short aP2_UndCod ,
								   string aP3_tiucod ,
								   DateTime aP4_UsbDatNascimento ,
								   string aP5_UsbIndSexo ,
								   string aP6_UsbDesEndereco ,
								   string aP7_UsbDscComplementoEndereco ,
								   string aP8_UsbNomBairro ,
								   string aP9_UsbNomCidade ,
								   string aP10_UsbNroCep ,
								   string aP11_UsbDesUF ,
								   string aP12_UsbNroFone ,
								   string aP13_UsbDesLocalTrabalho ,
								   string aP14_UsbNroFonTrab ,
								   string aP15_UsbNroRamalTrab ,
								   DateTime aP16_UsbDatValidade ,
								   string aP17_UsbDesObservacoes ,
								   string aP18_UsbTurma ,
								   string aP19_UsbEndEletronico ,
								   string aP20_Leitor_Senha_C50 ,
								   string aP21_UsbNomPai ,
								   string aP22_UsbNomMae ,
								   string aP23_UsbNomConjuge ,
								   string aP24_UsbNomPais ,
								   string aP25_UsbNroCelular ,
								   string aP26_UsbNroIdentidadeDocumento ,
								   string aP27_UsbDscOrgaoExpedidor ,
								   long aP28_UsbNroCPF ,
								   string aP29_UsbNroPIS ,
								   int aP30_ltrnro ,
								   short aP31_sltnro )
		{
			insereleitor objinsereleitor;
			// The parameterless constructor gives the queued run its own context with IsMain true,
			// so it commits and closes its own connections apart from the caller's.
			objinsereleitor = new insereleitor();
			objinsereleitor.AV67UsbCod = aP0_UsbCod;
			objinsereleitor.AV99UsbNom = aP1_UsbNom;
			objinsereleitor.AV110UndCod = aP2_UndCod;
			objinsereleitor.AV88tiucod = aP3_tiucod;
			objinsereleitor.AV73UsbDatNascimento = aP4_UsbDatNascimento;
			objinsereleitor.AV100UsbIndSexo = aP5_UsbIndSexo;
			objinsereleitor.AV101UsbDesEndereco = aP6_UsbDesEndereco;
			objinsereleitor.AV85UsbDscComplementoEndereco = aP7_UsbDscComplementoEndereco;
			objinsereleitor.AV77UsbNomBairro = aP8_UsbNomBairro;
			objinsereleitor.AV102UsbNomCidade = aP9_UsbNomCidade;
			objinsereleitor.AV87UsbNroCep = aP10_UsbNroCep;
			objinsereleitor.AV76UsbDesUF = aP11_UsbDesUF;
			objinsereleitor.AV103UsbNroFone = aP12_UsbNroFone;
			objinsereleitor.AV81UsbDesLocalTrabalho = aP13_UsbDesLocalTrabalho;
			objinsereleitor.AV104UsbNroFonTrab = aP14_UsbNroFonTrab;
			objinsereleitor.AV105UsbNroRamalTrab = aP15_UsbNroRamalTrab;
			objinsereleitor.AV106UsbDatValidade = aP16_UsbDatValidade;
			objinsereleitor.AV75UsbDesObservacoes = aP17_UsbDesObservacoes;
			objinsereleitor.AV80UsbTurma = aP18_UsbTurma;
			objinsereleitor.AV91UsbEndEletronico = aP19_UsbEndEletronico;
			objinsereleitor.AV51Leitor_Senha_C50 = aP20_Leitor_Senha_C50;
			objinsereleitor.AV92UsbNomPai = aP21_UsbNomPai;
			objinsereleitor.AV94UsbNomMae = aP22_UsbNomMae;
			objinsereleitor.AV84UsbNomConjuge = aP23_UsbNomConjuge;
			objinsereleitor.AV107UsbNomPais = aP24_UsbNomPais;
			objinsereleitor.AV108UsbNroCelular = aP25_UsbNroCelular;
			objinsereleitor.AV79UsbNroIdentidadeDocumento = aP26_UsbNroIdentidadeDocumento;
			objinsereleitor.AV90UsbDscOrgaoExpedidor = aP27_UsbDscOrgaoExpedidor;
			objinsereleitor.AV93UsbNroCPF = aP28_UsbNroCPF;
			objinsereleitor.AV109UsbNroPIS = aP29_UsbNroPIS;
			objinsereleitor.AV95ltrnro = aP30_ltrnro;
			objinsereleitor.AV96sltnro = aP31_sltnro;
			objinsereleitor.context.SetSubmitInitialConfig(context);
			objinsereleitor.initialize();
			// The new instance is passed as the state object, so executePrivateCatch runs that
			// instance and not this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objinsereleitor);
		}

		/// <summary>
		/// Entry point on the pool thread; stateInfo is the instance prepared by executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try {
				((insereleitor)stateInfo).executePrivate();
			} catch(Exception e) {
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs two blocks in order, insert-if-missing and then update. Both are guarded by
		/// AV15IndContinua, which is set to "S" just above, so both always run.
		/// </summary>
		void executePrivate( )
		{
			AV15IndContinua = "S";
			if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
			{
				// AV18IndExiste starts as "N" and becomes "S" only if the select below returns a
				// row for the key.
				AV18IndExiste = "N";
				/* Using cursor P01SZ2 */
				pr_default.execute(0, new Object[] {AV67UsbCod});
				// The select uses UPDLOCK, so a found row stays locked until the commit in
				// cleanup. The break makes the body run at most once, and a status of 101 means no
				// row came back.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A52UsbCod = P01SZ2_A52UsbCod[0];
					A1005UsbIndSexo = P01SZ2_A1005UsbIndSexo[0];
					AV18IndExiste = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// For an absent key, the inserted row holds only the key, today's date as
				// UsbDatCada and "S" as UsbIndAtiv. Every other column is filled by the UPDATE in
				// the next block before the commit.
				if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
				{
					A52UsbCod = AV67UsbCod;
					A991UsbDatCada = Gx_date;
					A1004UsbIndAtiv = "S";
					/* Using cursor P01SZ3 */
					pr_default.execute(1, new Object[] {A52UsbCod, A991UsbDatCada, A1004UsbIndAtiv});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("Emt011" );
					// A status of 1 from the insert cursor is recorded as error 1 with the
					// GXM_noupdate message, and any other status clears the error. Only
					// context.Gx_err and Gx_emsg are set; the update block below still runs.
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
			}
			if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
			{
				/* Using cursor P01SZ4 */
				pr_default.execute(2, new Object[] {AV67UsbCod});
				// Rereads the same key under an update lock. If no row is found, the body is
				// skipped, nothing is updated, and only the password step below runs.
				while ( (pr_default.getStatus(2) != 101) )
				{
					// Current column values are copied into the A fields, but every column the
					// UPDATE writes is overwritten below. The row therefore ends up with only the
					// new values, while UsbDatCada and UsbIndAtiv are not in the UPDATE and keep
					// their stored values.
					A52UsbCod = P01SZ4_A52UsbCod[0];
					A888UsbNom = P01SZ4_A888UsbNom[0];
					A56UsbNomSemA = P01SZ4_A56UsbNomSemA[0];
					A992UsbDatNasc = P01SZ4_A992UsbDatNasc[0];
					A1005UsbIndSexo = P01SZ4_A1005UsbIndSexo[0];
					A997UsbDesEnde = P01SZ4_A997UsbDesEnde[0];
					A1094UsbDscComp = P01SZ4_A1094UsbDscComp[0];
					n1094UsbDscComp = P01SZ4_n1094UsbDscComp[0];
					A1006UsbNomBair = P01SZ4_A1006UsbNomBair[0];
					A1007UsbNomCida = P01SZ4_A1007UsbNomCida[0];
					A1011UsbNroCep = P01SZ4_A1011UsbNroCep[0];
					A1001UsbDesUF = P01SZ4_A1001UsbDesUF[0];
					A1013UsbNroFone = P01SZ4_A1013UsbNroFone[0];
					A998UsbDesLoca = P01SZ4_A998UsbDesLoca[0];
					A1014UsbNroFonT = P01SZ4_A1014UsbNroFonT[0];
					A1017UsbNroRama = P01SZ4_A1017UsbNroRama[0];
					A996UsbDatVali = P01SZ4_A996UsbDatVali[0];
					A999UsbDesObse = P01SZ4_A999UsbDesObse[0];
					A51TiuCod = P01SZ4_A51TiuCod[0];
					A1021UsbVerCart = P01SZ4_A1021UsbVerCart[0];
					A1012UsbNroDigV = P01SZ4_A1012UsbNroDigV[0];
					A1019UsbTurma = P01SZ4_A1019UsbTurma[0];
					A995UsbDatUltI = P01SZ4_A995UsbDatUltI[0];
					A1008UsbNomFoto = P01SZ4_A1008UsbNomFoto[0];
					A1003UsbEndElet = P01SZ4_A1003UsbEndElet[0];
					A994UsbDatSusp = P01SZ4_A994UsbDatSusp[0];
					A990UsbDatAtua = P01SZ4_A990UsbDatAtua[0];
					A993UsbDatReno = P01SZ4_A993UsbDatReno[0];
					A1095UsbNomPai = P01SZ4_A1095UsbNomPai[0];
					n1095UsbNomPai = P01SZ4_n1095UsbNomPai[0];
					A1096UsbNomMae = P01SZ4_A1096UsbNomMae[0];
					n1096UsbNomMae = P01SZ4_n1096UsbNomMae[0];
					A1097UsbNomConj = P01SZ4_A1097UsbNomConj[0];
					n1097UsbNomConj = P01SZ4_n1097UsbNomConj[0];
					A1009UsbNomPais = P01SZ4_A1009UsbNomPais[0];
					A1010UsbNroCelu = P01SZ4_A1010UsbNroCelu[0];
					A989UsbCampo1L = P01SZ4_A989UsbCampo1L[0];
					A53SetCod = P01SZ4_A53SetCod[0];
					n53SetCod = P01SZ4_n53SetCod[0];
					A57UsbPriorid = P01SZ4_A57UsbPriorid[0];
					A1018UsbQtdDias = P01SZ4_A1018UsbQtdDias[0];
					A1015UsbNroIden = P01SZ4_A1015UsbNroIden[0];
					A1002UsbDscOrga = P01SZ4_A1002UsbDscOrga[0];
					A58UsbNroCPF = P01SZ4_A58UsbNroCPF[0];
					A1016UsbNroPIS = P01SZ4_A1016UsbNroPIS[0];
					A54LtrNro = P01SZ4_A54LtrNro[0];
					n54LtrNro = P01SZ4_n54LtrNro[0];
					A55SltNro = P01SZ4_A55SltNro[0];
					n55SltNro = P01SZ4_n55SltNro[0];
					// Text arguments are cut to the width of their UPDATE parameter. The name
					// keeps at most its first 80 characters, so a 95-character name is stored as
					// its first 80.
					A888UsbNom = StringUtil.Substring( AV99UsbNom, 1, 80);
					// GXt_char1 is seeded with the current value and then replaced by the out
					// argument of garnorex016. That call receives the full name and 35, and its
					// result fills UsbNomSemA, a 35-character parameter.
					GXt_char1 = A56UsbNomSemA;
					new garnorex016(context ).execute( AV99UsbNom, 35, out  GXt_char1) ;
					A56UsbNomSemA = GXt_char1;
					A992UsbDatNasc = AV73UsbDatNascimento;
					// Sex is upper-cased and reduced to one letter: "f" gives "F", "m" gives "M",
					// and anything else gives "X", including an empty value or "Masc" (upper-cased
					// to "MASC").
					if ( StringUtil.StrCmp(StringUtil.Upper( AV100UsbIndSexo), "F") == 0 )
					{
						AV61Sexo_Leitor = "F";
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.Upper( AV100UsbIndSexo), "M") == 0 )
						{
							AV61Sexo_Leitor = "M";
						}
						else
						{
							AV61Sexo_Leitor = "X";
						}
					}
					A1005UsbIndSexo = AV61Sexo_Leitor;
					// Address is cut to 45 characters, district and city to 25, CEP to 10, UF to
					// 2, phone to 14, workplace to 50, work phone to 14 and extension to 4. Each
					// limit equals the width of the matching parameter in insereleitor__default.
					A997UsbDesEnde = StringUtil.Substring( AV101UsbDesEndereco, 1, 45);
					A1094UsbDscComp = AV85UsbDscComplementoEndereco;
					// Clearing the null flag sends the complement as a value, even when empty,
					// rather than as NULL. The same holds for every other n field set to false
					// below.
					n1094UsbDscComp = false;
					A1006UsbNomBair = StringUtil.Substring( AV77UsbNomBairro, 1, 25);
					A1007UsbNomCida = StringUtil.Substring( AV102UsbNomCidade, 1, 25);
					A1011UsbNroCep = StringUtil.Substring( AV87UsbNroCep, 1, 10);
					A1001UsbDesUF = StringUtil.Substring( AV76UsbDesUF, 1, 2);
					A1013UsbNroFone = StringUtil.Substring( AV103UsbNroFone, 1, 14);
					A998UsbDesLoca = StringUtil.Substring( AV81UsbDesLocalTrabalho, 1, 50);
					A1014UsbNroFonT = StringUtil.Substring( AV104UsbNroFonTrab, 1, 14);
					A1017UsbNroRama = StringUtil.Substring( AV105UsbNroRamalTrab, 1, 4);
					A996UsbDatVali = AV106UsbDatValidade;
					// An empty validity date becomes December 31 of the year of today's date, so a
					// run on any day of a year stores the last day of that year.
					if ( DateTime.MinValue == AV106UsbDatValidade )
					{
						A996UsbDatVali = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date), 12, 31);
					}
					A999UsbDesObse = StringUtil.Substring( AV75UsbDesObservacoes, 1, 60);
					A51TiuCod = AV88tiucod;
					// UsbVerCart and UsbNroDigV are reset to 0 on every call, for new and existing
					// rows alike.
					A1021UsbVerCart = 0;
					A1012UsbNroDigV = 0;
					A1019UsbTurma = StringUtil.Substring( AV80UsbTurma, 1, 20);
					// UsbDatUltI and UsbDatAtua get today's date from initialize, while UsbDatSusp
					// and UsbDatReno are cleared to DateTime.MinValue, the empty date.
					A995UsbDatUltI = Gx_date;
					A1008UsbNomFoto = "";
					A1003UsbEndElet = StringUtil.Substring( AV91UsbEndEletronico, 1, 100);
					A994UsbDatSusp = DateTime.MinValue;
					A990UsbDatAtua = Gx_date;
					A993UsbDatReno = DateTime.MinValue;
					A1095UsbNomPai = StringUtil.Substring( AV92UsbNomPai, 1, 45);
					n1095UsbNomPai = false;
					A1096UsbNomMae = StringUtil.Substring( AV94UsbNomMae, 1, -1);
					n1096UsbNomMae = false;
					A1097UsbNomConj = StringUtil.Substring( AV84UsbNomConjuge, 1, 45);
					n1097UsbNomConj = false;
					A1009UsbNomPais = StringUtil.Substring( AV107UsbNomPais, 1, 25);
					A1010UsbNroCelu = StringUtil.Substring( AV108UsbNroCelular, 1, 18);
					A989UsbCampo1L = "";
					// The unit code argument, a short, is written to SetCod, an Int32 parameter.
					A53SetCod = AV110UndCod;
					n53SetCod = false;
					// Priority and day count are reset to 0 on every call.
					A57UsbPriorid = 0;
					A1018UsbQtdDias = 0;
					// Identity number and issuing body are trimmed before being cut, so leading
					// spaces do not use up their 12 and 10 characters.
					A1015UsbNroIden = StringUtil.Substring( StringUtil.Trim( AV79UsbNroIdentidadeDocumento), 1, 12);
					A1002UsbDscOrga = StringUtil.Substring( StringUtil.Trim( AV90UsbDscOrgaoExpedidor), 1, 10);
					// CPF, PIS, ltrnro and sltnro are copied as given. The last two have their
					// null flags cleared, so a 0 is stored as 0 and not as NULL.
					A58UsbNroCPF = AV93UsbNroCPF;
					A1016UsbNroPIS = AV109UsbNroPIS;
					A54LtrNro = AV95ltrnro;
					n54LtrNro = false;
					A55SltNro = AV96sltnro;
					n55SltNro = false;
					/* Using cursor P01SZ5 */
					pr_default.execute(3, new Object[] {A888UsbNom, A56UsbNomSemA, A992UsbDatNasc, A1005UsbIndSexo, A997UsbDesEnde, n1094UsbDscComp, A1094UsbDscComp, A1006UsbNomBair, A1007UsbNomCida, A1011UsbNroCep, A1001UsbDesUF, A1013UsbNroFone, A998UsbDesLoca, A1014UsbNroFonT, A1017UsbNroRama, A996UsbDatVali, A999UsbDesObse, A51TiuCod, A1021UsbVerCart, A1012UsbNroDigV, A1019UsbTurma, A995UsbDatUltI, A1008UsbNomFoto, A1003UsbEndElet, A994UsbDatSusp, A990UsbDatAtua, A993UsbDatReno, n1095UsbNomPai, A1095UsbNomPai, n1096UsbNomMae, A1096UsbNomMae, n1097UsbNomConj, A1097UsbNomConj, A1009UsbNomPais, A1010UsbNroCelu, A989UsbCampo1L, n53SetCod, A53SetCod, A57UsbPriorid, A1018UsbQtdDias, A1015UsbNroIden, A1002UsbDscOrga, A58UsbNroCPF, A1016UsbNroPIS, n54LtrNro, A54LtrNro, n55SltNro, A55SltNro, A52UsbCod});
					// The UPDATE above passes its values in the order of the P01SZ5 parameter
					// list. Each of the seven nullable columns takes two slots (null flag, then
					// value), and UsbCod comes last for the WHERE clause, so both lists must be
					// changed together.
					pr_default.close(3);
					// Flags Emt011 as updated in the data store's smart cache after this write, as
					// is also done after the insert.
					dsDefault.SmartCacheProvider.SetUpdated("Emt011" );
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				// The password is stored only when it is not blank once trailing spaces are
				// removed, so a password of only spaces is skipped. It goes to
				// gravacomplementoparaleitor with the reader code and the key "SENHA", sharing
				// this procedure's context.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV51Leitor_Senha_C50), "") != 0 )
				{
					new gravacomplementoparaleitor(context ).execute( AV67UsbCod, "SENHA", AV51Leitor_Senha_C50) ;
				}
			}
			// cleanup runs only at the end of executePrivate, so an exception before this point
			// skips the commit. Under executeSubmit such an exception is only logged.
			cleanup();
		}

		/// <summary>
		/// Commits the Default data store under this procedure's name, closes connections only for
		/// a standalone instance, and ends the run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("insereleitor", pr_default);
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
		/// Resets every field to an empty value and builds pr_default. It must run before
		/// executePrivate, and each run gets fresh buffers.
		/// </summary>
		public override void initialize( )
		{
			AV15IndContinua = "";
			AV18IndExiste = "";
			scmdbuf = "";
			P01SZ2_A52UsbCod = new string[] {""} ;
			P01SZ2_A1005UsbIndSexo = new string[] {""} ;
			A52UsbCod = "";
			A1005UsbIndSexo = "";
			A991UsbDatCada = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1004UsbIndAtiv = "";
			Gx_emsg = "";
			P01SZ4_A52UsbCod = new string[] {""} ;
			P01SZ4_A888UsbNom = new string[] {""} ;
			P01SZ4_A56UsbNomSemA = new string[] {""} ;
			P01SZ4_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
			P01SZ4_A1005UsbIndSexo = new string[] {""} ;
			P01SZ4_A997UsbDesEnde = new string[] {""} ;
			P01SZ4_A1094UsbDscComp = new string[] {""} ;
			P01SZ4_n1094UsbDscComp = new bool[] {false} ;
			P01SZ4_A1006UsbNomBair = new string[] {""} ;
			P01SZ4_A1007UsbNomCida = new string[] {""} ;
			P01SZ4_A1011UsbNroCep = new string[] {""} ;
			P01SZ4_A1001UsbDesUF = new string[] {""} ;
			P01SZ4_A1013UsbNroFone = new string[] {""} ;
			P01SZ4_A998UsbDesLoca = new string[] {""} ;
			P01SZ4_A1014UsbNroFonT = new string[] {""} ;
			P01SZ4_A1017UsbNroRama = new string[] {""} ;
			P01SZ4_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			P01SZ4_A999UsbDesObse = new string[] {""} ;
			P01SZ4_A51TiuCod = new string[] {""} ;
			P01SZ4_A1021UsbVerCart = new short[1] ;
			P01SZ4_A1012UsbNroDigV = new short[1] ;
			P01SZ4_A1019UsbTurma = new string[] {""} ;
			P01SZ4_A995UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
			P01SZ4_A1008UsbNomFoto = new string[] {""} ;
			P01SZ4_A1003UsbEndElet = new string[] {""} ;
			P01SZ4_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
			P01SZ4_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
			P01SZ4_A993UsbDatReno = new DateTime[] {DateTime.MinValue} ;
			P01SZ4_A1095UsbNomPai = new string[] {""} ;
			P01SZ4_n1095UsbNomPai = new bool[] {false} ;
			P01SZ4_A1096UsbNomMae = new string[] {""} ;
			P01SZ4_n1096UsbNomMae = new bool[] {false} ;
			P01SZ4_A1097UsbNomConj = new string[] {""} ;
			P01SZ4_n1097UsbNomConj = new bool[] {false} ;
			P01SZ4_A1009UsbNomPais = new string[] {""} ;
			P01SZ4_A1010UsbNroCelu = new string[] {""} ;
			P01SZ4_A989UsbCampo1L = new string[] {""} ;
			P01SZ4_A53SetCod = new int[1] ;
			P01SZ4_n53SetCod = new bool[] {false} ;
			P01SZ4_A57UsbPriorid = new int[1] ;
			P01SZ4_A1018UsbQtdDias = new short[1] ;
			P01SZ4_A1015UsbNroIden = new string[] {""} ;
			P01SZ4_A1002UsbDscOrga = new string[] {""} ;
			P01SZ4_A58UsbNroCPF = new long[1] ;
			P01SZ4_A1016UsbNroPIS = new string[] {""} ;
			P01SZ4_A54LtrNro = new int[1] ;
			P01SZ4_n54LtrNro = new bool[] {false} ;
			P01SZ4_A55SltNro = new short[1] ;
			P01SZ4_n55SltNro = new bool[] {false} ;
			A888UsbNom = "";
			A56UsbNomSemA = "";
			A992UsbDatNasc = DateTime.MinValue;
			A997UsbDesEnde = "";
			A1094UsbDscComp = "";
			A1006UsbNomBair = "";
			A1007UsbNomCida = "";
			A1011UsbNroCep = "";
			A1001UsbDesUF = "";
			A1013UsbNroFone = "";
			A998UsbDesLoca = "";
			A1014UsbNroFonT = "";
			A1017UsbNroRama = "";
			A996UsbDatVali = DateTime.MinValue;
			A999UsbDesObse = "";
			A51TiuCod = "";
			A1019UsbTurma = "";
			A995UsbDatUltI = DateTime.MinValue;
			A1008UsbNomFoto = "";
			A1003UsbEndElet = "";
			A994UsbDatSusp = DateTime.MinValue;
			A990UsbDatAtua = DateTime.MinValue;
			A993UsbDatReno = DateTime.MinValue;
			A1095UsbNomPai = "";
			A1096UsbNomMae = "";
			A1097UsbNomConj = "";
			A1009UsbNomPais = "";
			A1010UsbNroCelu = "";
			A989UsbCampo1L = "";
			A1015UsbNroIden = "";
			A1002UsbDscOrga = "";
			A1016UsbNroPIS = "";
			GXt_char1 = "";
			AV61Sexo_Leitor = "";
			// The buffer lists are positional: entry N belongs to cursor N, and getResults writes
			// columns into these arrays by index, so the order here must match case 2 there.
			// Cursors 1 and 3 only write, so their lists are empty.
			pr_default = new DataStoreProvider(context, new insereleitor__default(),
				new Object[][] {
					new Object[] {
					P01SZ2_A52UsbCod, P01SZ2_A1005UsbIndSexo
					}
					, new Object[] {
					}
					, new Object[] {
					P01SZ4_A52UsbCod, P01SZ4_A888UsbNom, P01SZ4_A56UsbNomSemA, P01SZ4_A992UsbDatNasc, P01SZ4_A1005UsbIndSexo, P01SZ4_A997UsbDesEnde, P01SZ4_A1094UsbDscComp, P01SZ4_n1094UsbDscComp, P01SZ4_A1006UsbNomBair, P01SZ4_A1007UsbNomCida,
					P01SZ4_A1011UsbNroCep, P01SZ4_A1001UsbDesUF, P01SZ4_A1013UsbNroFone, P01SZ4_A998UsbDesLoca, P01SZ4_A1014UsbNroFonT, P01SZ4_A1017UsbNroRama, P01SZ4_A996UsbDatVali, P01SZ4_A999UsbDesObse, P01SZ4_A51TiuCod, P01SZ4_A1021UsbVerCart,
					P01SZ4_A1012UsbNroDigV, P01SZ4_A1019UsbTurma, P01SZ4_A995UsbDatUltI, P01SZ4_A1008UsbNomFoto, P01SZ4_A1003UsbEndElet, P01SZ4_A994UsbDatSusp, P01SZ4_A990UsbDatAtua, P01SZ4_A993UsbDatReno, P01SZ4_A1095UsbNomPai, P01SZ4_n1095UsbNomPai,
					P01SZ4_A1096UsbNomMae, P01SZ4_n1096UsbNomMae, P01SZ4_A1097UsbNomConj, P01SZ4_n1097UsbNomConj, P01SZ4_A1009UsbNomPais, P01SZ4_A1010UsbNroCelu, P01SZ4_A989UsbCampo1L, P01SZ4_A53SetCod, P01SZ4_n53SetCod, P01SZ4_A57UsbPriorid,
					P01SZ4_A1018UsbQtdDias, P01SZ4_A1015UsbNroIden, P01SZ4_A1002UsbDscOrga, P01SZ4_A58UsbNroCPF, P01SZ4_A1016UsbNroPIS, P01SZ4_A54LtrNro, P01SZ4_n54LtrNro, P01SZ4_A55SltNro, P01SZ4_n55SltNro
					}
					, new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			Gx_date = DateTimeUtil.Today( context);
			// Gx_date holds today's date in the context. It is used for the registration, update
			// and last dates and for the default validity year.
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private DateTime Gx_date ;
		private short AV110UndCod ;
		private short AV96sltnro ;
		private short A1021UsbVerCart ;
		private short A1012UsbNroDigV ;
		private short A1018UsbQtdDias ;
		private short A55SltNro ;
		private int AV95ltrnro ;
		private int GX_INS19 ;
		private int A53SetCod ;
		private int A57UsbPriorid ;
		private int A54LtrNro ;
		private long AV93UsbNroCPF ;
		private long A58UsbNroCPF ;
		/// <summary>
		/// AV fields hold the caller's arguments, and AV67UsbCod is the key used by every cursor.
		/// </summary>
		private string AV67UsbCod ;
		private string AV99UsbNom ;
		private string AV88tiucod ;
		private string AV100UsbIndSexo ;
		private string AV101UsbDesEndereco ;
		private string AV85UsbDscComplementoEndereco ;
		private string AV77UsbNomBairro ;
		private string AV102UsbNomCidade ;
		private string AV87UsbNroCep ;
		private string AV76UsbDesUF ;
		private string AV103UsbNroFone ;
		private string AV81UsbDesLocalTrabalho ;
		private string AV104UsbNroFonTrab ;
		private string AV105UsbNroRamalTrab ;
		private string AV75UsbDesObservacoes ;
		private string AV80UsbTurma ;
		private string AV91UsbEndEletronico ;
		private string AV51Leitor_Senha_C50 ;
		private string AV92UsbNomPai ;
		private string AV94UsbNomMae ;
		private string AV84UsbNomConjuge ;
		private string AV107UsbNomPais ;
		private string AV108UsbNroCelular ;
		private string AV79UsbNroIdentidadeDocumento ;
		private string AV90UsbDscOrgaoExpedidor ;
		private string AV109UsbNroPIS ;
		/// <summary>
		/// Control flags holding "S" or "N".
		/// </summary>
		private string AV15IndContinua ;
		private string AV18IndExiste ;
		private string scmdbuf ;
		/// <summary>
		/// A fields mirror Emt011 columns for the row being written, and the n fields below are
		/// their null flags.
		/// </summary>
		private string A52UsbCod ;
		private string A1005UsbIndSexo ;
		private string A1004UsbIndAtiv ;
		private string Gx_emsg ;
		private string A888UsbNom ;
		private string A56UsbNomSemA ;
		private string A997UsbDesEnde ;
		private string A1094UsbDscComp ;
		private string A1006UsbNomBair ;
		private string A1007UsbNomCida ;
		private string A1011UsbNroCep ;
		private string A1001UsbDesUF ;
		private string A1013UsbNroFone ;
		private string A998UsbDesLoca ;
		private string A1014UsbNroFonT ;
		private string A1017UsbNroRama ;
		private string A999UsbDesObse ;
		private string A51TiuCod ;
		private string A1019UsbTurma ;
		private string A1008UsbNomFoto ;
		private string A1003UsbEndElet ;
		private string A1095UsbNomPai ;
		private string A1096UsbNomMae ;
		private string A1097UsbNomConj ;
		private string A1009UsbNomPais ;
		private string A1010UsbNroCelu ;
		private string A989UsbCampo1L ;
		private string A1015UsbNroIden ;
		private string A1002UsbDscOrga ;
		private string A1016UsbNroPIS ;
		private string GXt_char1 ;
		private string AV61Sexo_Leitor ;
		private DateTime AV73UsbDatNascimento ;
		private DateTime AV106UsbDatValidade ;
		private DateTime A991UsbDatCada ;
		private DateTime A992UsbDatNasc ;
		private DateTime A996UsbDatVali ;
		private DateTime A995UsbDatUltI ;
		private DateTime A994UsbDatSusp ;
		private DateTime A990UsbDatAtua ;
		private DateTime A993UsbDatReno ;
		private bool n1094UsbDscComp ;
		private bool n1095UsbNomPai ;
		private bool n1096UsbNomMae ;
		private bool n1097UsbNomConj ;
		private bool n53SetCod ;
		private bool n54LtrNro ;
		private bool n55SltNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that receive a single selected row: P01SZ2 for the existence check
		/// and P01SZ4 for the full row.
		/// </summary>
		private string[] P01SZ2_A52UsbCod ;
		private string[] P01SZ2_A1005UsbIndSexo ;
		private string[] P01SZ4_A52UsbCod ;
		private string[] P01SZ4_A888UsbNom ;
		private string[] P01SZ4_A56UsbNomSemA ;
		private DateTime[] P01SZ4_A992UsbDatNasc ;
		private string[] P01SZ4_A1005UsbIndSexo ;
		private string[] P01SZ4_A997UsbDesEnde ;
		private string[] P01SZ4_A1094UsbDscComp ;
		private bool[] P01SZ4_n1094UsbDscComp ;
		private string[] P01SZ4_A1006UsbNomBair ;
		private string[] P01SZ4_A1007UsbNomCida ;
		private string[] P01SZ4_A1011UsbNroCep ;
		private string[] P01SZ4_A1001UsbDesUF ;
		private string[] P01SZ4_A1013UsbNroFone ;
		private string[] P01SZ4_A998UsbDesLoca ;
		private string[] P01SZ4_A1014UsbNroFonT ;
		private string[] P01SZ4_A1017UsbNroRama ;
		private DateTime[] P01SZ4_A996UsbDatVali ;
		private string[] P01SZ4_A999UsbDesObse ;
		private string[] P01SZ4_A51TiuCod ;
		private short[] P01SZ4_A1021UsbVerCart ;
		private short[] P01SZ4_A1012UsbNroDigV ;
		private string[] P01SZ4_A1019UsbTurma ;
		private DateTime[] P01SZ4_A995UsbDatUltI ;
		private string[] P01SZ4_A1008UsbNomFoto ;
		private string[] P01SZ4_A1003UsbEndElet ;
		private DateTime[] P01SZ4_A994UsbDatSusp ;
		private DateTime[] P01SZ4_A990UsbDatAtua ;
		private DateTime[] P01SZ4_A993UsbDatReno ;
		private string[] P01SZ4_A1095UsbNomPai ;
		private bool[] P01SZ4_n1095UsbNomPai ;
		private string[] P01SZ4_A1096UsbNomMae ;
		private bool[] P01SZ4_n1096UsbNomMae ;
		private string[] P01SZ4_A1097UsbNomConj ;
		private bool[] P01SZ4_n1097UsbNomConj ;
		private string[] P01SZ4_A1009UsbNomPais ;
		private string[] P01SZ4_A1010UsbNroCelu ;
		private string[] P01SZ4_A989UsbCampo1L ;
		private int[] P01SZ4_A53SetCod ;
		private bool[] P01SZ4_n53SetCod ;
		private int[] P01SZ4_A57UsbPriorid ;
		private short[] P01SZ4_A1018UsbQtdDias ;
		private string[] P01SZ4_A1015UsbNroIden ;
		private string[] P01SZ4_A1002UsbDscOrga ;
		private long[] P01SZ4_A58UsbNroCPF ;
		private string[] P01SZ4_A1016UsbNroPIS ;
		private int[] P01SZ4_A54LtrNro ;
		private bool[] P01SZ4_n54LtrNro ;
		private short[] P01SZ4_A55SltNro ;
		private bool[] P01SZ4_n55SltNro ;
	}

	/// <summary>
	/// Supplies the four cursors used by insereleitor: 0 is the existence select, 1 the insert, 2
	/// the full select and 3 the update. These indexes are the numbers passed to
	/// pr_default.execute.
	/// </summary>
	public class insereleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The select cursors read rows into buffers; the insert and update are UpdateCursor
			// entries that return no rows.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Built on the first call to getCursors and then reused by all instances, since the field
		/// is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01SZ2;
				prmP01SZ2 = new Object[] {
				new ParDef("AV67UsbCod",GXType.NChar,13,0)
				};
				Object[] prmP01SZ3;
				prmP01SZ3 = new Object[] {
				new ParDef("UsbCod",GXType.NChar,13,0) ,
				new ParDef("UsbDatCada",GXType.Date,8,0) ,
				new ParDef("UsbIndAtiv",GXType.NChar,1,0)
				};
				Object[] prmP01SZ4;
				prmP01SZ4 = new Object[] {
				new ParDef("AV67UsbCod",GXType.NChar,13,0)
				};
				Object[] prmP01SZ5;
				// These widths set the cut lengths used in executePrivate, and UsbNomMae allows
				// 10000 characters. The seven entries marked Nullable match the seven null flags
				// sent with the UPDATE values.
				prmP01SZ5 = new Object[] {
				new ParDef("UsbNom",GXType.NChar,80,0) ,
				new ParDef("UsbNomSemA",GXType.NChar,35,0) ,
				new ParDef("UsbDatNasc",GXType.Date,8,0) ,
				new ParDef("UsbIndSexo",GXType.NChar,1,0) ,
				new ParDef("UsbDesEnde",GXType.NChar,45,0) ,
				new ParDef("UsbDscComp",GXType.NVarChar,50,0){Nullable=true} ,
				new ParDef("UsbNomBair",GXType.NChar,25,0) ,
				new ParDef("UsbNomCida",GXType.NChar,25,0) ,
				new ParDef("UsbNroCep",GXType.NChar,10,0) ,
				new ParDef("UsbDesUF",GXType.NChar,2,0) ,
				new ParDef("UsbNroFone",GXType.NChar,14,0) ,
				new ParDef("UsbDesLoca",GXType.NChar,50,0) ,
				new ParDef("UsbNroFonT",GXType.NChar,14,0) ,
				new ParDef("UsbNroRama",GXType.NChar,4,0) ,
				new ParDef("UsbDatVali",GXType.Date,8,0) ,
				new ParDef("UsbDesObse",GXType.NVarChar,60,0) ,
				new ParDef("TiuCod",GXType.NVarChar,2,0) ,
				new ParDef("UsbVerCart",GXType.Int16,2,0) ,
				new ParDef("UsbNroDigV",GXType.Int16,2,0) ,
				new ParDef("UsbTurma",GXType.NVarChar,20,0) ,
				new ParDef("UsbDatUltI",GXType.Date,8,0) ,
				new ParDef("UsbNomFoto",GXType.NChar,100,0) ,
				new ParDef("UsbEndElet",GXType.NVarChar,100,0) ,
				new ParDef("UsbDatSusp",GXType.Date,8,0) ,
				new ParDef("UsbDatAtua",GXType.Date,8,0) ,
				new ParDef("UsbDatReno",GXType.Date,8,0) ,
				new ParDef("UsbNomPai",GXType.NVarChar,45,0){Nullable=true} ,
				new ParDef("UsbNomMae",GXType.NVarChar,10000,0){Nullable=true} ,
				new ParDef("UsbNomConj",GXType.NVarChar,45,0){Nullable=true} ,
				new ParDef("UsbNomPais",GXType.NChar,25,0) ,
				new ParDef("UsbNroCelu",GXType.NChar,18,0) ,
				new ParDef("UsbCampo1L",GXType.NChar,5,0) ,
				new ParDef("SetCod",GXType.Int32,8,0){Nullable=true} ,
				new ParDef("UsbPriorid",GXType.Int32,8,0) ,
				new ParDef("UsbQtdDias",GXType.Int16,4,0) ,
				new ParDef("UsbNroIden",GXType.NChar,12,0) ,
				new ParDef("UsbDscOrga",GXType.NVarChar,10,0) ,
				new ParDef("UsbNroCPF",GXType.Int64,10,0) ,
				new ParDef("UsbNroPIS",GXType.NChar,11,0) ,
				new ParDef("LtrNro",GXType.Int32,8,0){Nullable=true} ,
				new ParDef("SltNro",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("UsbCod",GXType.NChar,13,0)
				};
				String cmdBufferP01SZ2;
				// WITH (UPDLOCK) is a SQL Server hint that holds an update lock on the row it
				// reads until the transaction ends. Another session then cannot change that row
				// between this read and the later write.
				cmdBufferP01SZ2=" SELECT [UsbCod], [UsbIndSexo] FROM [Emt011] WITH (UPDLOCK) WHERE [UsbCod] = @AV67UsbCod ORDER BY [UsbCod]";
				String cmdBufferP01SZ4;
				cmdBufferP01SZ4=" SELECT [UsbCod], [UsbNom], [UsbNomSemA], [UsbDatNasc], [UsbIndSexo], [UsbDesEnde], [UsbDscComp], [UsbNomBair], [UsbNomCida], [UsbNroCep], [UsbDesUF], [UsbNroFone], [UsbDesLoca], [UsbNroFonT], [UsbNroRama], [UsbDatVali], [UsbDesObse], [TiuCod], [UsbVerCart], [UsbNroDigV], [UsbTurma], [UsbDatUltI], [UsbNomFoto], [UsbEndElet], [UsbDatSusp], [UsbDatAtua], [UsbDatReno], [UsbNomPai], [UsbNomMae], [UsbNomConj], [UsbNomPais], [UsbNroCelu], [UsbCampo1L], [SetCod], [UsbPriorid], [UsbQtdDias], [UsbNroIden], [UsbDscOrga], [UsbNroCPF], [UsbNroPIS], [LtrNro], [SltNro] FROM [Emt011] WITH (UPDLOCK) WHERE [UsbCod] = @AV67UsbCod ORDER BY [UsbCod]";
				String cmdBufferP01SZ5;
				// The WHERE clause matches a single code, so at most the row for that code
				// changes.
				cmdBufferP01SZ5=" UPDATE [Emt011] SET [UsbNom]=@UsbNom, [UsbNomSemA]=@UsbNomSemA, [UsbDatNasc]=@UsbDatNasc, [UsbIndSexo]=@UsbIndSexo, [UsbDesEnde]=@UsbDesEnde, [UsbDscComp]=@UsbDscComp, [UsbNomBair]=@UsbNomBair, [UsbNomCida]=@UsbNomCida, [UsbNroCep]=@UsbNroCep, [UsbDesUF]=@UsbDesUF, [UsbNroFone]=@UsbNroFone, [UsbDesLoca]=@UsbDesLoca, [UsbNroFonT]=@UsbNroFonT, [UsbNroRama]=@UsbNroRama, [UsbDatVali]=@UsbDatVali, [UsbDesObse]=@UsbDesObse, [TiuCod]=@TiuCod, [UsbVerCart]=@UsbVerCart, [UsbNroDigV]=@UsbNroDigV, [UsbTurma]=@UsbTurma, [UsbDatUltI]=@UsbDatUltI, [UsbNomFoto]=@UsbNomFoto, [UsbEndElet]=@UsbEndElet, [UsbDatSusp]=@UsbDatSusp, [UsbDatAtua]=@UsbDatAtua, [UsbDatReno]=@UsbDatReno, [UsbNomPai]=@UsbNomPai, [UsbNomMae]=@UsbNomMae, [UsbNomConj]=@UsbNomConj, [UsbNomPais]=@UsbNomPais, [UsbNroCelu]=@UsbNroCelu, [UsbCampo1L]=@UsbCampo1L, [SetCod]=@SetCod, [UsbPriorid]=@UsbPriorid, [UsbQtdDias]=@UsbQtdDias, [UsbNroIden]=@UsbNroIden, [UsbDscOrga]=@UsbDscOrga, [UsbNroCPF]=@UsbNroCPF, [UsbNroPIS]=@UsbNroPIS, [LtrNro]=@LtrNro, [SltNro]=@SltNro  WHERE [UsbCod] = @UsbCod";
				def= new CursorDef[] {
					new CursorDef("P01SZ2", cmdBufferP01SZ2,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SZ2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01SZ3", "INSERT INTO [Emt011] ([UsbCod], [UsbDatCada], [UsbIndAtiv]) VALUES (@UsbCod, @UsbDatCada, @UsbIndAtiv)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01SZ3)
					,new CursorDef("P01SZ4", cmdBufferP01SZ4,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SZ4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01SZ5", cmdBufferP01SZ5, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01SZ5)
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the buffers registered for the cursor. Only the two select
		/// cursors have a case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The existence check reads code and sex, though executePrivate uses only the fact
				// that a row came back.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 13);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
				// Columns are 1-based and buffers 0-based, and each nullable column adds a
				// null-flag slot, so positions drift. Column 7 goes to buf[6] with its flag in
				// buf[7], column 8 to buf[8], and column 42 lands in buf[47] with its flag in
				// buf[48]. Fixed-width NChar columns use getString with their width, and NVarChar
				// ones use getVarchar.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 13);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					((string[]) buf[2])[0] = rslt.getString(3, 35);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((string[]) buf[5])[0] = rslt.getString(6, 45);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((string[]) buf[8])[0] = rslt.getString(8, 25);
					((string[]) buf[9])[0] = rslt.getString(9, 25);
					((string[]) buf[10])[0] = rslt.getString(10, 10);
					((string[]) buf[11])[0] = rslt.getString(11, 2);
					((string[]) buf[12])[0] = rslt.getString(12, 14);
					((string[]) buf[13])[0] = rslt.getString(13, 50);
					((string[]) buf[14])[0] = rslt.getString(14, 14);
					((string[]) buf[15])[0] = rslt.getString(15, 4);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
					((string[]) buf[17])[0] = rslt.getVarchar(17);
					((string[]) buf[18])[0] = rslt.getVarchar(18);
					((short[]) buf[19])[0] = rslt.getShort(19);
					((short[]) buf[20])[0] = rslt.getShort(20);
					((string[]) buf[21])[0] = rslt.getVarchar(21);
					((DateTime[]) buf[22])[0] = rslt.getGXDate(22);
					((string[]) buf[23])[0] = rslt.getString(23, 100);
					((string[]) buf[24])[0] = rslt.getVarchar(24);
					((DateTime[]) buf[25])[0] = rslt.getGXDate(25);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(26);
					((DateTime[]) buf[27])[0] = rslt.getGXDate(27);
					((string[]) buf[28])[0] = rslt.getVarchar(28);
					((bool[]) buf[29])[0] = rslt.wasNull(28);
					((string[]) buf[30])[0] = rslt.getVarchar(29);
					((bool[]) buf[31])[0] = rslt.wasNull(29);
					((string[]) buf[32])[0] = rslt.getVarchar(30);
					((bool[]) buf[33])[0] = rslt.wasNull(30);
					((string[]) buf[34])[0] = rslt.getString(31, 25);
					((string[]) buf[35])[0] = rslt.getString(32, 18);
					((string[]) buf[36])[0] = rslt.getString(33, 5);
					((int[]) buf[37])[0] = rslt.getInt(34);
					((bool[]) buf[38])[0] = rslt.wasNull(34);
					((int[]) buf[39])[0] = rslt.getInt(35);
					((short[]) buf[40])[0] = rslt.getShort(36);
					((string[]) buf[41])[0] = rslt.getString(37, 12);
					((string[]) buf[42])[0] = rslt.getVarchar(38);
					((long[]) buf[43])[0] = rslt.getLong(39);
					((string[]) buf[44])[0] = rslt.getString(40, 11);
					((int[]) buf[45])[0] = rslt.getInt(41);
					((bool[]) buf[46])[0] = rslt.wasNull(41);
					((short[]) buf[47])[0] = rslt.getShort(42);
					((bool[]) buf[48])[0] = rslt.wasNull(42);
					return;
			}
		}
	}

}
