/*
 * Prints a report of records with withdrawal, expected-return and actual-return dates, for one of
 * seven report types and one of six orderings chosen by parameters. A run copies its parameters
 * into fields and resets working state in initialize. executePrivate then calls one fetch
 * procedure to fill a count and three parallel arrays, looks up each entry through cursor 0, and
 * draws one row plus optional detail lines per entry. HSC0 is called before every drawn block to
 * start a new page and header when the block would not fit. cleanup copies values back and closes
 * connections when the instance owns its context; execute runs all this synchronously,
 * executeSubmit on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Data;
using System.Data.Common;
 using GeneXus.Printer;
namespace GeneXus.Programs {
	/// <summary>
	/// Fields hold both the caller's parameters (AV-prefixed copies) and the current cursor row
	/// (A-prefixed copies of the R00SC2_ buffers). One instance serves one run at a time, since
	/// initialize reallocates the buffers and both entry points overwrite the parameter fields.
	/// </summary>
	public class rabr137 : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds its own context and data stores and sets IsMain, which
		/// makes cleanup close that context's connections when the run ends.
		/// </summary>
		public rabr137( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Construction inside a caller's context shares that context and its Default data store;
		/// IsMain false leaves the connections open for the caller after cleanup.
		/// </summary>
		public rabr137( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the report on the calling thread. Every parameter is ref: values are copied into
		/// fields, the run may change them, and they are copied back at the end. aP18_Gx_line and
		/// aP19_Gx_page return the final position and page. When any entries were found,
		/// aP8_UsbTurma returns the class text of the last entry read in the print loop.
		/// </summary>
		public void execute( ref string aP0_UsbCodSele ,
							 ref short aP1_UndCod ,
							 ref short aP2_LocCodSele ,
							 ref string aP3_TidCodSele ,
							 ref DateTime aP4_EmpDatIni ,
							 ref DateTime aP5_EmpDatFim ,
							 ref int aP6_NroTombo ,
							 ref int aP7_DocNro ,
							 ref string aP8_UsbTurma ,
							 ref string aP9_TiuCod ,
							 ref string aP10_IndDetUsuario ,
							 ref short aP11_CaeCod ,
							 ref string aP12_UsuCodRetirada ,
							 ref string aP13_UsuCodDevolucao ,
							 ref string aP14_TipOrdem ,
							 ref string aP15_TipRelat ,
							 ref short aP16_QtdLinhasTurmas ,
							 ref string aP17_TipMovimento ,
							 ref int aP18_Gx_line ,
							 ref int aP19_Gx_page ,
							 ref string aP20_Gx_out )
		{
			this.AV18UsbCod = aP0_UsbCodSele;
			this.AV37UndCod = aP1_UndCod;
			this.AV8LocCodS = aP2_LocCodSele;
			this.AV10TidCod = aP3_TidCodSele;
			this.AV22EmpDat = aP4_EmpDatIni;
			this.AV23EmpDat = aP5_EmpDatFim;
			this.AV26NroTom = aP6_NroTombo;
			this.AV34DocNro = aP7_DocNro;
			this.AV27UsbTur = aP8_UsbTurma;
			this.AV28TiuCod = aP9_TiuCod;
			this.AV32IndDet = aP10_IndDetUsuario;
			this.AV33CaeCod = aP11_CaeCod;
			this.AV66UsuCod = aP12_UsuCodRetirada;
			this.AV65UsuCod = aP13_UsuCodDevolucao;
			this.AV40TipOrd = aP14_TipOrdem;
			this.AV21TipRel = aP15_TipRelat;
			this.AV67QtdLin = aP16_QtdLinhasTurmas;
			this.AV72TipMov = aP17_TipMovimento;
			this.Gx_line = aP18_Gx_line;
			this.Gx_page = aP19_Gx_page;
			this.Gx_out = aP20_Gx_out;
			// initialize resets only working state and cursor buffers, not the parameter fields
			// just set, so it can follow the copies. It must precede executePrivate, which indexes
			// the 30000-slot arrays and uses the provider that initialize creates.
			initialize();
			executePrivate();
			aP0_UsbCodSele=this.AV18UsbCod;
			aP1_UndCod=this.AV37UndCod;
			aP2_LocCodSele=this.AV8LocCodS;
			aP3_TidCodSele=this.AV10TidCod;
			aP4_EmpDatIni=this.AV22EmpDat;
			aP5_EmpDatFim=this.AV23EmpDat;
			aP6_NroTombo=this.AV26NroTom;
			aP7_DocNro=this.AV34DocNro;
			aP8_UsbTurma=this.AV27UsbTur;
			aP9_TiuCod=this.AV28TiuCod;
			aP10_IndDetUsuario=this.AV32IndDet;
			aP11_CaeCod=this.AV33CaeCod;
			aP12_UsuCodRetirada=this.AV66UsuCod;
			aP13_UsuCodDevolucao=this.AV65UsuCod;
			aP14_TipOrdem=this.AV40TipOrd;
			aP15_TipRelat=this.AV21TipRel;
			aP16_QtdLinhasTurmas=this.AV67QtdLin;
			aP17_TipMovimento=this.AV72TipMov;
			aP18_Gx_line=this.Gx_line;
			aP19_Gx_page=this.Gx_page;
			aP20_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Starts the report on a fresh instance that owns its own context (parameterless
		/// constructor, so IsMain is true) and returns without waiting for the run to finish.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCodSele ,
								   ref short aP1_UndCod ,
								   ref short aP2_LocCodSele ,
								   ref string aP3_TidCodSele ,
								   ref DateTime aP4_EmpDatIni ,
								   ref DateTime aP5_EmpDatFim ,
								   ref int aP6_NroTombo ,
								   ref int aP7_DocNro ,
								   ref string aP8_UsbTurma ,
								   ref string aP9_TiuCod ,
								   ref string aP10_IndDetUsuario ,
								   ref short aP11_CaeCod ,
								   ref string aP12_UsuCodRetirada ,
								   ref string aP13_UsuCodDevolucao ,
								   ref string aP14_TipOrdem ,
								   ref string aP15_TipRelat ,
								   ref short aP16_QtdLinhasTurmas ,
								   ref string aP17_TipMovimento ,
								   ref int aP18_Gx_line ,
								   ref int aP19_Gx_page ,
								   ref string aP20_Gx_out )
		{
			rabr137 objrabr137;
			// The queued run uses this new instance, so its fields are not shared with the
			// instance executeSubmit was called on.
			objrabr137 = new rabr137();
			objrabr137.AV18UsbCod = aP0_UsbCodSele;
			objrabr137.AV37UndCod = aP1_UndCod;
			objrabr137.AV8LocCodS = aP2_LocCodSele;
			objrabr137.AV10TidCod = aP3_TidCodSele;
			objrabr137.AV22EmpDat = aP4_EmpDatIni;
			objrabr137.AV23EmpDat = aP5_EmpDatFim;
			objrabr137.AV26NroTom = aP6_NroTombo;
			objrabr137.AV34DocNro = aP7_DocNro;
			objrabr137.AV27UsbTur = aP8_UsbTurma;
			objrabr137.AV28TiuCod = aP9_TiuCod;
			objrabr137.AV32IndDet = aP10_IndDetUsuario;
			objrabr137.AV33CaeCod = aP11_CaeCod;
			objrabr137.AV66UsuCod = aP12_UsuCodRetirada;
			objrabr137.AV65UsuCod = aP13_UsuCodDevolucao;
			objrabr137.AV40TipOrd = aP14_TipOrdem;
			objrabr137.AV21TipRel = aP15_TipRelat;
			objrabr137.AV67QtdLin = aP16_QtdLinhasTurmas;
			objrabr137.AV72TipMov = aP17_TipMovimento;
			objrabr137.Gx_line = aP18_Gx_line;
			objrabr137.Gx_page = aP19_Gx_page;
			objrabr137.Gx_out = aP20_Gx_out;
			// initialize runs here on the calling thread, so the arrays and the data store
			// provider exist before the pool thread enters executePrivate.
			objrabr137.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objrabr137.executePrivateCatch));
			aP0_UsbCodSele=this.AV18UsbCod;
			aP1_UndCod=this.AV37UndCod;
			aP2_LocCodSele=this.AV8LocCodS;
			aP3_TidCodSele=this.AV10TidCod;
			aP4_EmpDatIni=this.AV22EmpDat;
			aP5_EmpDatFim=this.AV23EmpDat;
			aP6_NroTombo=this.AV26NroTom;
			aP7_DocNro=this.AV34DocNro;
			aP8_UsbTurma=this.AV27UsbTur;
			aP9_TiuCod=this.AV28TiuCod;
			aP10_IndDetUsuario=this.AV32IndDet;
			aP11_CaeCod=this.AV33CaeCod;
			aP12_UsuCodRetirada=this.AV66UsuCod;
			aP13_UsuCodDevolucao=this.AV65UsuCod;
			aP14_TipOrdem=this.AV40TipOrd;
			aP15_TipRelat=this.AV21TipRel;
			aP16_QtdLinhasTurmas=this.AV67QtdLin;
			aP17_TipMovimento=this.AV72TipMov;
			aP18_Gx_line=this.Gx_line;
			aP19_Gx_page=this.Gx_page;
			aP20_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool entry point. stateInfo is ignored; the run uses the fields that
		/// executeSubmit set on this instance.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Whole run: reads page metrics, builds the captions shown in every page header, fills the
		/// count and arrays through the procedure that matches the report type, draws a row and
		/// optional detail lines per entry, and ends with a summary box holding the count.
		/// </summary>
		void executePrivate( )
		{
			// Fallback page metrics: P_lines starts as 66 - 6 = 60 until the printer's own page
			// lines, line height and margins replace these values a few steps later.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				// The report handler must be set on the context before getPrinter is used, both
				// for the page metrics here and for all drawing that follows.
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// pgsp005 gets this program code and returns AV38PrgDes, AV39EmpNom and AV17Hora
				// by ref. HSC0 hands the same code and the same three values to rgsr001 each time
				// it draws a page header.
				GXt_char1 = "ABW007";
				new pgsp005(context ).execute(  ref GXt_char1, ref  AV38PrgDes, ref  AV39EmpNom, ref  AV17Hora) ;
				AV12DatNul = DateTime.MinValue;
				// Picks the ordering caption printed after "Ordem:" in every page header.
				// Comparisons ignore trailing spaces through RTrim, and an ordering code outside
				// this list leaves the caption empty. The ordering code itself is also passed to
				// the fetch procedure.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "TOMBO") == 0 )
				{
					AV56DscOrd = "Tombo";
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "CHAMADA") == 0 )
				{
					AV56DscOrd = "Chamada";
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "DOCUMENTO") == 0 )
				{
					AV56DscOrd = "Documento e tombo";
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "USUARIO") == 0 )
				{
					AV56DscOrd = "Nome do usuário e tombo";
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "TURMA") == 0 )
				{
					AV56DscOrd = "Turma e nome do usuário";
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "RETIRADA") == 0 )
				{
					AV56DscOrd = "Data da retirada e tombo";
				}
				// Each report type sets the selection caption and calls one fetch procedure with
				// the filters. Every call passes AV42QtdTom and the arrays AV43VetEpt, AV46VetEpi
				// and AV47VetVal by ref, and the print loop reads them afterwards. A type outside
				// this chain calls none of them, so the count stays at the 0 from initialize and
				// the report prints only the end notice and a total of 0.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "R-ABERTO") == 0 )
				{
					AV41DscSel = "Em aberto";
					AV59DscTip = "Prev";
					// The range passed in the AV61DatDev/AV62DatDev slots spans MinValue to
					// 2999-12-31 23:59:59, the widest any branch uses. R-ATRASO makes the same
					// call with the upper bound set to the current time instead.
					AV61DatDev = DateTime.MinValue;
					AV62DatDev = DateTimeUtil.YMDHMSToT( 2999, 12, 31, 23, 59, 59);
					new garnorex295(context ).execute( ref  AV18UsbCod, ref  AV37UndCod, ref  AV8LocCodS, ref  AV10TidCod, ref  AV22EmpDat, ref  AV23EmpDat, ref  AV26NroTom, ref  AV34DocNro, ref  AV27UsbTur, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV66UsuCod, ref  AV61DatDev, ref  AV62DatDev, ref  AV72TipMov, ref  AV40TipOrd, ref  AV42QtdTom, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "R-ATRASO") == 0 )
				{
					AV41DscSel = "Atrasados";
					AV59DscTip = "Prev";
					// Same call as R-ABERTO; only the upper bound of the AV61DatDev..AV62DatDev
					// range changes, to the current time.
					AV61DatDev = DateTime.MinValue;
					AV62DatDev = DateTimeUtil.Now( );
					new garnorex295(context ).execute( ref  AV18UsbCod, ref  AV37UndCod, ref  AV8LocCodS, ref  AV10TidCod, ref  AV22EmpDat, ref  AV23EmpDat, ref  AV26NroTom, ref  AV34DocNro, ref  AV27UsbTur, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV66UsuCod, ref  AV61DatDev, ref  AV62DatDev, ref  AV72TipMov, ref  AV40TipOrd, ref  AV42QtdTom, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "DEVOL-PREV") == 0 )
				{
					AV41DscSel = "Previsão devolução";
					AV59DscTip = "Prev";
					// Here the period parameters become the range in the AV61DatDev/AV62DatDev
					// slots, with the end taken from pgsp163 given AV23EmpDat, 23 and 59. The
					// slots that other branches fill with AV22EmpDat/AV23EmpDat get
					// AV63DatRet..AV64DatRet instead, from MinValue to 2999-12-31 with its time
					// reset.
					AV61DatDev = AV22EmpDat;
					GXt_dtime2 = AV62DatDev;
					new pgsp163(context ).execute(  AV23EmpDat,  23,  59, out  GXt_dtime2) ;
					AV62DatDev = GXt_dtime2;
					AV63DatRet = DateTime.MinValue;
					AV64DatRet = DateTimeUtil.ResetTime( DateTimeUtil.YMDHMSToT( 2999, 12, 31, 23, 59, 59));
					new garnorex295(context ).execute( ref  AV18UsbCod, ref  AV37UndCod, ref  AV8LocCodS, ref  AV10TidCod, ref  AV63DatRet, ref  AV64DatRet, ref  AV26NroTom, ref  AV34DocNro, ref  AV27UsbTur, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV66UsuCod, ref  AV61DatDev, ref  AV62DatDev, ref  AV72TipMov, ref  AV40TipOrd, ref  AV42QtdTom, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "DEVOLUCOES") == 0 )
				{
					AV41DscSel = "Devoluções no período";
					AV59DscTip = "Data";
					// DEVOLUCOES and DEV-ATRASO call the same procedure and differ only in
					// AV60IndSel: N here, S for DEV-ATRASO. Unlike the other fetch calls, this one
					// also receives the return-operator filter AV65UsuCod.
					AV60IndSel = "N";
					new garnorex297(context ).execute( ref  AV18UsbCod, ref  AV37UndCod, ref  AV8LocCodS, ref  AV10TidCod, ref  AV22EmpDat, ref  AV23EmpDat, ref  AV26NroTom, ref  AV34DocNro, ref  AV27UsbTur, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV66UsuCod, ref  AV65UsuCod, ref  AV72TipMov, ref  AV40TipOrd, ref  AV42QtdTom, ref  AV60IndSel, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "DEV-ATRASO") == 0 )
				{
					AV41DscSel = "Atrasos no período";
					AV59DscTip = "Data";
					AV60IndSel = "S";
					new garnorex297(context ).execute( ref  AV18UsbCod, ref  AV37UndCod, ref  AV8LocCodS, ref  AV10TidCod, ref  AV22EmpDat, ref  AV23EmpDat, ref  AV26NroTom, ref  AV34DocNro, ref  AV27UsbTur, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV66UsuCod, ref  AV65UsuCod, ref  AV72TipMov, ref  AV40TipOrd, ref  AV42QtdTom, ref  AV60IndSel, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "R-DEVOLV") == 0 )
				{
					AV41DscSel = "Já devolvidos";
					AV59DscTip = "Data";
					AV48IndTod = "N";
					new garnorex296(context ).execute( ref  AV18UsbCod, ref  AV37UndCod, ref  AV8LocCodS, ref  AV10TidCod, ref  AV22EmpDat, ref  AV23EmpDat, ref  AV26NroTom, ref  AV34DocNro, ref  AV27UsbTur, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV66UsuCod, ref  AV48IndTod, ref  AV72TipMov, ref  AV40TipOrd, ref  AV42QtdTom, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "TODO-MOVIM") == 0 )
				{
					AV41DscSel = "Toda a movimentação";
					AV59DscTip = "Data";
					AV48IndTod = "S";
					new garnorex296(context ).execute( ref  AV18UsbCod, ref  AV37UndCod, ref  AV8LocCodS, ref  AV10TidCod, ref  AV22EmpDat, ref  AV23EmpDat, ref  AV26NroTom, ref  AV34DocNro, ref  AV27UsbTur, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV66UsuCod, ref  AV48IndTod, ref  AV72TipMov, ref  AV40TipOrd, ref  AV42QtdTom, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				}
				// Runs after every fetch branch, including when none matched. It receives the
				// count and all three arrays by ref before the print loop reads them.
				new garnorex298(context ).execute( ref  AV42QtdTom, ref  AV43VetEpt, ref  AV46VetEpi, ref  AV47VetVal) ;
				// AV70HojeMe becomes the value pgsp163 returns for the current time, 23 and 59.
				// Rows whose due date A183EpiDat is before it count as overdue, both in the
				// R-ABERTO row and in the SAS and SAE detail lines.
				AV70HojeMe = DateTimeUtil.Now( );
				GXt_dtime2 = AV70HojeMe;
				new pgsp163(context ).execute(  AV70HojeMe,  23,  59, out  GXt_dtime2) ;
				AV70HojeMe = GXt_dtime2;
				// AV68UsbTur holds the class text of the last printed entry. Starting it empty,
				// together with the AV49i > 1 test, keeps the first entry from triggering a group
				// gap.
				AV68UsbTur = "";
				// Entries are numbered 1 to AV42QtdTom and read at index AV49i-1 in each array, so
				// the count must stay within the 30000 slots allocated in initialize.
				AV49i = 1;
				while ( AV49i <= AV42QtdTom )
				{
					AV54EptNro = AV43VetEpt[AV49i-1];
					AV55EpiNro = AV46VetEpi[AV49i-1];
					// The third array's text, cut to its first 20 characters, is the class value
					// used for the TURMA group break below. It overwrites the AV27UsbTur parameter
					// field.
					AV27UsbTur = StringUtil.Substring( AV47VetVal[AV49i-1], 1, 20);
					/* Using cursor R00SC2 */
					pr_default.execute(0, new Object[] {AV54EptNro, AV55EpiNro});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A190EpiNro = R00SC2_A190EpiNro[0];
						A189EptNro = R00SC2_A189EptNro[0];
						A184EpiDat = R00SC2_A184EpiDat[0];
						n184EpiDat = R00SC2_n184EpiDat[0];
						A78DocDesL = R00SC2_A78DocDesL[0];
						n78DocDesL = R00SC2_n78DocDesL[0];
						A74DocCodA = R00SC2_A74DocCodA[0];
						n74DocCodA = R00SC2_n74DocCodA[0];
						A73DocCodA = R00SC2_A73DocCodA[0];
						n73DocCodA = R00SC2_n73DocCodA[0];
						A147UsbNom = R00SC2_A147UsbNom[0];
						n147UsbNom = R00SC2_n147UsbNom[0];
						A70UsbCod = R00SC2_A70UsbCod[0];
						n70UsbCod = R00SC2_n70UsbCod[0];
						A155UsbNro = R00SC2_A155UsbNro[0];
						n155UsbNro = R00SC2_n155UsbNro[0];
						A153UsbNom = R00SC2_A153UsbNom[0];
						n153UsbNom = R00SC2_n153UsbNom[0];
						A152UsbDes = R00SC2_A152UsbDes[0];
						n152UsbDes = R00SC2_n152UsbDes[0];
						A183EpiDat = R00SC2_A183EpiDat[0];
						n183EpiDat = R00SC2_n183EpiDat[0];
						A185EpiDat = R00SC2_A185EpiDat[0];
						n185EpiDat = R00SC2_n185EpiDat[0];
						A68DocNro = R00SC2_A68DocNro[0];
						n68DocNro = R00SC2_n68DocNro[0];
						A109UndCod = R00SC2_A109UndCod[0];
						n109UndCod = R00SC2_n109UndCod[0];
						A166UsbTur = R00SC2_A166UsbTur[0];
						n166UsbTur = R00SC2_n166UsbTur[0];
						A157UsbNro = R00SC2_A157UsbNro[0];
						n157UsbNro = R00SC2_n157UsbNro[0];
						A188EpiInd = R00SC2_A188EpiInd[0];
						n188EpiInd = R00SC2_n188EpiInd[0];
						A70UsbCod = R00SC2_A70UsbCod[0];
						n70UsbCod = R00SC2_n70UsbCod[0];
						A147UsbNom = R00SC2_A147UsbNom[0];
						n147UsbNom = R00SC2_n147UsbNom[0];
						A155UsbNro = R00SC2_A155UsbNro[0];
						n155UsbNro = R00SC2_n155UsbNro[0];
						A153UsbNom = R00SC2_A153UsbNom[0];
						n153UsbNom = R00SC2_n153UsbNom[0];
						A152UsbDes = R00SC2_A152UsbDes[0];
						n152UsbDes = R00SC2_n152UsbDes[0];
						A166UsbTur = R00SC2_A166UsbTur[0];
						n166UsbTur = R00SC2_n166UsbTur[0];
						A157UsbNro = R00SC2_A157UsbNro[0];
						n157UsbNro = R00SC2_n157UsbNro[0];
						A78DocDesL = R00SC2_A78DocDesL[0];
						n78DocDesL = R00SC2_n78DocDesL[0];
						A74DocCodA = R00SC2_A74DocCodA[0];
						n74DocCodA = R00SC2_n74DocCodA[0];
						A73DocCodA = R00SC2_A73DocCodA[0];
						n73DocCodA = R00SC2_n73DocCodA[0];
						// Group break when ordering by TURMA: before the row of an entry whose
						// class differs from the last printed one, S11146 prints AV67QtdLin blank
						// lines. Example: class values 3A, 3A, 3B give no gap before the second
						// entry and a gap before the third. The first entry never gets one because
						// AV49i is 1.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "TURMA") == 0 )
						{
							if ( ( AV49i > 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV27UsbTur), StringUtil.RTrim( AV68UsbTur)) != 0 ) )
							{
								S11146 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									return;
								}
							}
						}
						// Each text is cut to the width of the picture it is drawn with: 41
						// characters for the title and 28 for the call text. The call text joins
						// the two trimmed code parts with one space and is lowered; for example,
						// "ABC" and "X9" become "ABC X9", then "abc x9".
						AV25DscTit = StringUtil.Substring( A78DocDesL, 1, 41);
						AV30TextoA = StringUtil.Trim( A73DocCodA)+" "+StringUtil.Trim( A74DocCodA);
						AV31Chamad = StringUtil.Substring( AV30TextoA, 1, 28);
						AV31Chamad = StringUtil.Lower( AV31Chamad);
						// The user column falls back to the user code when the name is empty after
						// RTrim. That text and the code "5" go to pgsp078, and its third argument
						// becomes AV71UsbNom, the value actually printed in the 35-character user
						// column.
						AV29UsbNom = StringUtil.Lower( A147UsbNom);
						if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( A147UsbNom)) == 0 )
						{
							AV29UsbNom = A70UsbCod;
						}
						GXt_char1 = AV71UsbNom;
						GXt_char3 = "5";
						new pgsp078(context ).execute( ref  AV29UsbNom, ref  GXt_char3, ref  GXt_char1) ;
						AV71UsbNom = GXt_char1;
						// Address text for the SAE detail: three trimmed parts joined by " - " and
						// cut to 86 characters, the width of its picture. For example, parts "A",
						// "B" and "7" give "A - B - 7".
						AV57Endere = StringUtil.Trim( A152UsbDes)+" - "+StringUtil.Trim( A153UsbNom)+" - "+StringUtil.Trim( A155UsbNro);
						AV57Endere = StringUtil.Substring( AV57Endere, 1, 86);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "R-ABERTO") == 0 )
						{
							// For an open entry whose due date is before AV70HojeMe, the due-date
							// column is drawn with the eighth attribute argument set to 192
							// instead of 0, so it stands apart. The else branch draws the same
							// fields without that change.
							if ( A183EpiDat < AV70HojeMe )
							{
								HSC0( false, 20) ;
								getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
								getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
								getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
								getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
								getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 192, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
								getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
								getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
								getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
								// Gx_OldLine keeps the top of the block just drawn, and Gx_line
								// then moves past it by the same height that was requested from
								// HSC0.
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+20);
							}
							else
							{
								HSC0( false, 20) ;
								getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
								getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
								getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
								getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
								getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
								getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
								getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
								getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+20);
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "R-ATRASO") == 0 )
						{
							HSC0( false, 20) ;
							getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "DEVOL-PREV") == 0 )
						{
							HSC0( false, 20) ;
							getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "DEVOLUCOES") == 0 )
						{
							HSC0( false, 20) ;
							getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
							getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A184EpiDat, "99/99/9999 99:99"), 723, Gx_line+2, 818, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "DEV-ATRASO") == 0 )
						{
							HSC0( false, 20) ;
							getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
							getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A184EpiDat, "99/99/9999 99:99"), 723, Gx_line+2, 818, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "R-DEVOLV") == 0 )
						{
							HSC0( false, 20) ;
							getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
							getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A184EpiDat, "99/99/9999 99:99"), 723, Gx_line+2, 818, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipRel), "TODO-MOVIM") == 0 )
						{
							HSC0( false, 20) ;
							getPrinter().GxAttris("MS Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 995, Gx_line+3, 1024, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A190EpiNro), "ZZZZZ9"), 5, Gx_line+4, 40, Gx_line+16, 2);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV25DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 46, Gx_line+3, 323, Gx_line+16, 0);
							getPrinter().GxDrawText(StringUtil.Format( A185EpiDat, "99/99/9999 99:99"), 520, Gx_line+2, 615, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A183EpiDat, "99/99/9999 99:99"), 622, Gx_line+2, 717, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV31Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 825, Gx_line+2, 964, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), 971, Gx_line+2, 988, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.Format( A184EpiDat, "99/99/9999 99:99"), 723, Gx_line+2, 818, Gx_line+17, 256);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV71UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+2, 513, Gx_line+17, 256);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						// Optional detail line under each row, 19 units high. STU prints it for
						// every row. SAS prints it only when A188EpiInd is N and the due date is
						// before AV70HojeMe. SAE uses the same test and adds a second line with
						// the address. Any other value prints no detail.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32IndDet), "STU") == 0 )
						{
							HSC0( false, 19) ;
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), 389, Gx_line+1, 458, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("Fone", 474, Gx_line+1, 497, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A157UsbNro, "XXXXXXXXXXXXXX")), 512, Gx_line+1, 581, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("Turma", 596, Gx_line+1, 627, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A166UsbTur, "XXXXXXXXXXXXXXXXXXXX")), 639, Gx_line+1, 738, Gx_line+16, 256);
							getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText("Código", 339, Gx_line+1, 372, Gx_line+16, 256);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+19);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV32IndDet), "SAS") == 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( A188EpiInd), "N") == 0 )
							{
								if ( A183EpiDat < AV70HojeMe )
								{
									HSC0( false, 19) ;
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), 389, Gx_line+1, 458, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText("Fone", 474, Gx_line+1, 497, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A157UsbNro, "XXXXXXXXXXXXXX")), 512, Gx_line+1, 581, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText("Turma", 596, Gx_line+1, 627, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A166UsbTur, "XXXXXXXXXXXXXXXXXXXX")), 639, Gx_line+1, 738, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText("Código", 339, Gx_line+1, 372, Gx_line+16, 256);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+19);
								}
							}
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV32IndDet), "SAE") == 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( A188EpiInd), "N") == 0 )
							{
								if ( A183EpiDat < AV70HojeMe )
								{
									HSC0( false, 19) ;
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), 389, Gx_line+1, 458, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText("Fone", 474, Gx_line+1, 497, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A157UsbNro, "XXXXXXXXXXXXXX")), 512, Gx_line+1, 581, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText("Turma", 596, Gx_line+1, 627, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A166UsbTur, "XXXXXXXXXXXXXXXXXXXX")), 639, Gx_line+1, 738, Gx_line+16, 256);
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText("Código", 339, Gx_line+1, 372, Gx_line+16, 256);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+19);
									// The address line gets its own HSC0 call, so a page break can
									// fall between the two SAE detail lines.
									HSC0( false, 19) ;
									getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV57Endere, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+3, 768, Gx_line+18, 256);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+19);
								}
							}
						}
						// Remembered only when a row was printed, so an entry with no cursor row
						// does not change the class compared at the next group break.
						AV68UsbTur = AV27UsbTur;
						// The loop ends after the first row, so at most one row is printed per
						// entry even if the cursor returns more.
						break;
					}
					// Closing cursor 0 here lets the next iteration execute it again with the next
					// pair of numbers.
					pr_default.close(0);
					AV49i = (int)(AV49i+1);
				}
				// The printed total is the count of entries delivered by the fetch procedures, not
				// the number of rows drawn: entries for which cursor 0 finds no row still count.
				AV20QtdAch = AV42QtdTom;
				// With no entries at all, a 28-unit end notice is printed before the summary box.
				if ( AV20QtdAch == 0 )
				{
					HSC0( false, 28) ;
					getPrinter().GxAttris("MS Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Fim do processamento", 5, Gx_line+4, 110, Gx_line+17, 256);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+28);
				}
				// Summary box: 52 units reserved, with a rectangle from x 23 to 596 and 45 units
				// tall, the caption, and the count in a 10-digit picture.
				HSC0( false, 52) ;
				getPrinter().GxDrawRect(23, Gx_line+3, 596, Gx_line+48, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("MS Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("Qtd registros selecionados:", 36, Gx_line+16, 255, Gx_line+36, 256);
				getPrinter().GxAttris("MS Serif", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV20QtdAch), "ZZZZZZZZZ9"), 266, Gx_line+16, 345, Gx_line+35, 258);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+52);
				// With an increment of 0, HSC0 starts a new page only if Gx_line already exceeds
				// P_lines. In every case it passes the current page number to the printer through
				// setPage.
				HSC0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			// cleanup is reached after a normal finish and after a ProcessInterruptedException,
			// which the empty catch swallows. Any other exception leaves the method without
			// reaching it.
			this.cleanup();
		}

		/// <summary>
		/// Prints AV67QtdLin lines of empty text, 19 units each, as the gap between classes in
		/// TURMA ordering; a value of 0 or less prints nothing. Each line goes through HSC0, so the
		/// gap can span a page break. The current row's address is built after this call, so
		/// clearing AV57Endere here does not blank that row's SAE address line.
		/// </summary>
		protected void S11146( )
		{
			AV69k = 1;
			while ( AV69k <= AV67QtdLin )
			{
				AV57Endere = "";
				HSC0( false, 19) ;
				getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV57Endere, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 339, Gx_line+3, 768, Gx_line+18, 256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+19);
				AV69k = (short)(AV69k+1);
			}
		}

		/// <summary>
		/// Makes room for a block of Inc units before it is drawn. When Gx_line + Inc would pass
		/// P_lines, it ends the open page, starts a new one and draws the header, leaving Gx_line
		/// below it. Pending ToSkip units are consumed while the block still fits. Example: with
		/// P_lines 60, Gx_line 50 and Inc 20, 70 &gt; 60 starts a new page; with Gx_line 30 the
		/// block fits and nothing happens.
		/// </summary>
		protected void HSC0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// With ToSkip at 0 this test is always true inside the loop, since the loop was
				// entered only because Gx_line + Inc > P_lines. With skips pending and room left,
				// the path below skips a single unit instead.
				if ( ! ( ( Gx_line + Inc < P_lines ) ) )
				{
					// Gx_page starts at the caller's value. At 0 no page is open yet, so the first
					// page starts without ending one.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						if ( ! bFoot )
						{
							getPrinter().GxEndPage();
						}
						// A footer call (bFoot true) stops at the page bottom without starting a
						// new page. Every call in this procedure passes false.
						if ( bFoot )
						{
							return  ;
						}
					}
					// New page: pending skips are dropped, the page number grows by 1, and Gx_line
					// starts at the top margin times the line height. rgsr001 then receives the
					// program code, the three texts from pgsp005 and Gx_line by ref, and the
					// caption row is drawn at the Gx_line it leaves.
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					GXt_char3 = "ABW007";
					new rgsr001(context ).execute( ref  GXt_char3, ref  AV38PrgDes, ref  AV39EmpNom, ref  Gx_line, ref  AV17Hora) ;
					getPrinter().GxAttris("MS Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("a", 602, Gx_line+3, 609, Gx_line+19, 256);
					getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Período", 426, Gx_line+3, 481, Gx_line+19, 256);
					getPrinter().GxDrawText("Seleção:", 218, Gx_line+3, 280, Gx_line+19, 256);
					getPrinter().GxDrawText("Ordem:", 13, Gx_line+3, 63, Gx_line+19, 256);
					getPrinter().GxAttris("Times New Roman", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.Format( AV22EmpDat, "99/99/9999 99:99"), 487, Gx_line+3, 582, Gx_line+18, 256);
					getPrinter().GxDrawText(StringUtil.Format( AV23EmpDat, "99/99/9999 99:99"), 623, Gx_line+3, 718, Gx_line+18, 256);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV41DscSel, "XXXXXXXXXXXXXXXXXXXXXX")), 285, Gx_line+3, 394, Gx_line+18, 256);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV56DscOrd, "XXXXXXXXXXXXXXXXXXXXXXXX")), 69, Gx_line+3, 188, Gx_line+18, 256);
					Gx_OldLine = Gx_line;
					// The caption row with ordering, selection and the period from AV22EmpDat to
					// AV23EmpDat takes 21 units.
					Gx_line = (int)(Gx_line+21);
					// The operator row, adding 25 units, is drawn only when at least one of the
					// withdrawal and return operator filters is non-blank after RTrim.
					if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV65UsuCod)) == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV66UsuCod)) == 0 ) ) )
					{
						getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("Operador retirada:", 13, Gx_line+4, 141, Gx_line+20, 256);
						getPrinter().GxDrawText("Operador devolução:", 334, Gx_line+4, 481, Gx_line+20, 256);
						getPrinter().GxAttris("Times New Roman", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV66UsuCod, "@!")), 151, Gx_line+4, 228, Gx_line+19, 256);
						getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV65UsuCod, "@!")), 487, Gx_line+4, 564, Gx_line+19, 256);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+25);
					}
					// Column rules at Gx_line + 34 and the titles above them match the x ranges
					// the rows use in executePrivate. Together they take 39 units, after which the
					// loop ends without rechecking whether the block fits.
					getPrinter().GxDrawLine(46, Gx_line+34, 332, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(339, Gx_line+34, 513, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(520, Gx_line+34, 615, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(622, Gx_line+34, 717, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(5, Gx_line+34, 40, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(825, Gx_line+34, 964, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(971, Gx_line+34, 988, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(995, Gx_line+34, 1024, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(723, Gx_line+34, 818, Gx_line+34, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Título", 46, Gx_line+17, 80, Gx_line+30, 256);
					getPrinter().GxDrawText("Usuário", 339, Gx_line+17, 382, Gx_line+30, 256);
					getPrinter().GxDrawText("Retirada", 543, Gx_line+17, 591, Gx_line+30, 256);
					getPrinter().GxDrawText("Dev. prevista", 631, Gx_line+17, 707, Gx_line+30, 256);
					getPrinter().GxDrawText("Tombo", 2, Gx_line+17, 40, Gx_line+30, 256);
					getPrinter().GxDrawText("Chamada", 825, Gx_line+17, 877, Gx_line+30, 256);
					getPrinter().GxDrawText("Un.", 968, Gx_line+17, 988, Gx_line+30, 256);
					getPrinter().GxDrawText("Doc", 995, Gx_line+17, 1024, Gx_line+30, 0);
					getPrinter().GxDrawText("Dev. efetiva", 735, Gx_line+17, 805, Gx_line+30, 256);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+39);
					break;
				}
				// Skip path: while the block still fits, each pending ToSkip advances Gx_line by
				// one unit.
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Passes the current page number to the printer on every call, whether or not a page
			// was started.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Copies the working values into the aP fields, runs CloseOpenCursors, and closes the
		/// context's connections only when this instance created the context (IsMain); then calls
		/// exitApplication. It runs at the end of executePrivate and on the group-break exit path.
		/// </summary>
		protected void cleanup( )
		{
			this.aP0_UsbCodSele = AV18UsbCod;
			this.aP1_UndCod = AV37UndCod;
			this.aP2_LocCodSele = AV8LocCodS;
			this.aP3_TidCodSele = AV10TidCod;
			this.aP4_EmpDatIni = AV22EmpDat;
			this.aP5_EmpDatFim = AV23EmpDat;
			this.aP6_NroTombo = AV26NroTom;
			this.aP7_DocNro = AV34DocNro;
			this.aP8_UsbTurma = AV27UsbTur;
			this.aP9_TiuCod = AV28TiuCod;
			this.aP10_IndDetUsuario = AV32IndDet;
			this.aP11_CaeCod = AV33CaeCod;
			this.aP12_UsuCodRetirada = AV66UsuCod;
			this.aP13_UsuCodDevolucao = AV65UsuCod;
			this.aP14_TipOrdem = AV40TipOrd;
			this.aP15_TipRelat = AV21TipRel;
			this.aP16_QtdLinhasTurmas = AV67QtdLin;
			this.aP17_TipMovimento = AV72TipMov;
			this.aP18_Gx_line = Gx_line;
			this.aP19_Gx_page = Gx_page;
			this.aP20_Gx_out = Gx_out;
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			this.exitApplication();
		}

		/// <summary>
		/// Has an empty body; cursor 0 is already closed inside the print loop after each entry.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all working state before a run: page metrics to 0, texts to empty, dates to
		/// MinValue, and the entry count to 0, so an unmatched report type yields an empty report.
		/// The parameter fields and Gx_line/Gx_page are left as execute or executeSubmit set them.
		/// </summary>
		public override void initialize( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = 0;
			ToSkip = 0;
			PrtOffset = 0;
			AV38PrgDes = "";
			AV39EmpNom = "";
			AV17Hora = "";
			AV12DatNul = DateTime.MinValue;
			AV56DscOrd = "";
			AV41DscSel = "";
			AV59DscTip = "";
			AV61DatDev = DateTime.MinValue;
			AV62DatDev = (DateTime)(DateTime.MinValue);
			AV42QtdTom = 0;
			// Three parallel arrays of 30000 slots; report entry i is slot i-1 in each. Every text
			// slot is set to empty, so each one holds a string from the start.
			AV43VetEpt = new long [30000] ;
			AV46VetEpi = new int [30000] ;
			AV47VetVal = new string [30000] ;
			GX_I = 1;
			while ( ( GX_I <= 30000 ) )
			{
				AV47VetVal[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV63DatRet = DateTime.MinValue;
			AV64DatRet = DateTime.MinValue;
			AV60IndSel = "";
			AV48IndTod = "";
			AV70HojeMe = DateTime.MinValue;
			GXt_dtime2 = DateTime.MinValue;
			AV68UsbTur = "";
			AV49i = 0;
			AV54EptNro = 0;
			AV55EpiNro = 0;
			scmdbuf = "";
			// Single-slot buffers for the data store provider to write each fetched row into.
			// There is one per column of cursor 0, plus a bool companion for each column except
			// the first two. The print loop copies slot 0 into the matching A-prefixed fields.
			R00SC2_A190EpiNro = new int[1] ;
			R00SC2_A189EptNro = new long[1] ;
			R00SC2_A184EpiDat = new DateTime[] {DateTime.MinValue} ;
			R00SC2_n184EpiDat = new bool[] {false} ;
			R00SC2_A78DocDesL = new string[] {""} ;
			R00SC2_n78DocDesL = new bool[] {false} ;
			R00SC2_A74DocCodA = new string[] {""} ;
			R00SC2_n74DocCodA = new bool[] {false} ;
			R00SC2_A73DocCodA = new string[] {""} ;
			R00SC2_n73DocCodA = new bool[] {false} ;
			R00SC2_A147UsbNom = new string[] {""} ;
			R00SC2_n147UsbNom = new bool[] {false} ;
			R00SC2_A70UsbCod = new string[] {""} ;
			R00SC2_n70UsbCod = new bool[] {false} ;
			R00SC2_A155UsbNro = new string[] {""} ;
			R00SC2_n155UsbNro = new bool[] {false} ;
			R00SC2_A153UsbNom = new string[] {""} ;
			R00SC2_n153UsbNom = new bool[] {false} ;
			R00SC2_A152UsbDes = new string[] {""} ;
			R00SC2_n152UsbDes = new bool[] {false} ;
			R00SC2_A183EpiDat = new DateTime[] {DateTime.MinValue} ;
			R00SC2_n183EpiDat = new bool[] {false} ;
			R00SC2_A185EpiDat = new DateTime[] {DateTime.MinValue} ;
			R00SC2_n185EpiDat = new bool[] {false} ;
			R00SC2_A68DocNro = new int[1] ;
			R00SC2_n68DocNro = new bool[] {false} ;
			R00SC2_A109UndCod = new short[1] ;
			R00SC2_n109UndCod = new bool[] {false} ;
			R00SC2_A166UsbTur = new string[] {""} ;
			R00SC2_n166UsbTur = new bool[] {false} ;
			R00SC2_A157UsbNro = new string[] {""} ;
			R00SC2_n157UsbNro = new bool[] {false} ;
			R00SC2_A188EpiInd = new string[] {""} ;
			R00SC2_n188EpiInd = new bool[] {false} ;
			A190EpiNro = 0;
			A189EptNro = 0;
			A184EpiDat = DateTime.MinValue;
			n184EpiDat = false;
			A78DocDesL = "";
			n78DocDesL = false;
			A74DocCodA = "";
			n74DocCodA = false;
			A73DocCodA = "";
			n73DocCodA = false;
			A147UsbNom = "";
			n147UsbNom = false;
			A70UsbCod = "";
			n70UsbCod = false;
			A155UsbNro = "";
			n155UsbNro = false;
			A153UsbNom = "";
			n153UsbNom = false;
			A152UsbDes = "";
			n152UsbDes = false;
			A183EpiDat = DateTime.MinValue;
			n183EpiDat = false;
			A185EpiDat = DateTime.MinValue;
			n185EpiDat = false;
			A68DocNro = 0;
			n68DocNro = false;
			A109UndCod = 0;
			n109UndCod = false;
			A166UsbTur = "";
			n166UsbTur = false;
			A157UsbNro = "";
			n157UsbNro = false;
			A188EpiInd = "";
			n188EpiInd = false;
			returnInSub = false;
			AV25DscTit = "";
			AV30TextoA = "";
			AV31Chamad = "";
			AV29UsbNom = "";
			AV71UsbNom = "";
			GXt_char1 = "";
			AV57Endere = "";
			Gx_OldLine = 0;
			AV20QtdAch = 0;
			AV69k = 0;
			GXt_char3 = "";
			GX_I = 0;
			// The provider is created after the buffers exist. The buffers are handed over
			// positionally, so their order in this array ties each one to a column of cursor 0.
			pr_default = new DataStoreProvider(context, new rabr137__default(),
				new Object[][] {
					new Object[] {
					R00SC2_A190EpiNro, R00SC2_A189EptNro, R00SC2_A184EpiDat, R00SC2_n184EpiDat, R00SC2_A78DocDesL, R00SC2_n78DocDesL, R00SC2_A74DocCodA, R00SC2_n74DocCodA, R00SC2_A73DocCodA, R00SC2_n73DocCodA,
					R00SC2_A147UsbNom, R00SC2_n147UsbNom, R00SC2_A70UsbCod, R00SC2_n70UsbCod, R00SC2_A155UsbNro, R00SC2_n155UsbNro, R00SC2_A153UsbNom, R00SC2_n153UsbNom, R00SC2_A152UsbDes, R00SC2_n152UsbDes,
					R00SC2_A183EpiDat, R00SC2_n183EpiDat, R00SC2_A185EpiDat, R00SC2_n185EpiDat, R00SC2_A68DocNro, R00SC2_n68DocNro, R00SC2_A109UndCod, R00SC2_n109UndCod, R00SC2_A166UsbTur, R00SC2_n166UsbTur,
					R00SC2_A157UsbNro, R00SC2_n157UsbNro, R00SC2_A188EpiInd, R00SC2_n188EpiInd
					}
				}
			);
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		private short AV37UndCod ;
		private short AV8LocCodS ;
		private short AV33CaeCod ;
		private short AV67QtdLin ;
		private short A109UndCod ;
		private short AV69k ;
		private int AV26NroTom ;
		private int AV34DocNro ;
		/// <summary>
		/// Vertical position of the next block on the current page, in the same units as P_lines
		/// and every block height. It starts at the caller's value and is returned to the caller.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Usable page height; HSC0 starts a new page when Gx_line plus a block's height would
		/// exceed it.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Pending single-unit skips consumed by HSC0; this procedure only ever sets it to 0.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		/// <summary>
		/// Number of entries in the three parallel arrays. It is filled by the fetch procedures and
		/// printed as the total.
		/// </summary>
		private int AV42QtdTom ;
		/// <summary>
		/// AV43VetEpt and AV46VetEpi hold the two numbers that key cursor 0 for each entry, and
		/// AV47VetVal the text whose first 20 characters are the entry's class. All three are
		/// indexed by entry number minus 1.
		/// </summary>
		private int[] AV46VetEpi ;
		private int AV49i ;
		private int AV55EpiNro ;
		private int A190EpiNro ;
		private int A68DocNro ;
		private int Gx_OldLine ;
		private int GX_I ;
		private long[] AV43VetEpt ;
		private long AV54EptNro ;
		private long A189EptNro ;
		private long AV20QtdAch ;
		private string AV18UsbCod ;
		private string AV10TidCod ;
		private string AV27UsbTur ;
		private string AV28TiuCod ;
		private string AV32IndDet ;
		private string AV66UsuCod ;
		private string AV65UsuCod ;
		private string AV40TipOrd ;
		private string AV21TipRel ;
		private string AV72TipMov ;
		private string AV38PrgDes ;
		private string AV39EmpNom ;
		private string AV17Hora ;
		private string AV56DscOrd ;
		private string AV41DscSel ;
		private string AV59DscTip ;
		private string[] AV47VetVal ;
		private string AV60IndSel ;
		private string AV48IndTod ;
		/// <summary>
		/// Class of the last printed entry, compared with the current entry's class for the TURMA
		/// group break.
		/// </summary>
		private string AV68UsbTur ;
		private string scmdbuf ;
		private string A78DocDesL ;
		private string A74DocCodA ;
		private string A73DocCodA ;
		private string A147UsbNom ;
		private string A70UsbCod ;
		private string A155UsbNro ;
		private string A153UsbNom ;
		private string A152UsbDes ;
		private string A166UsbTur ;
		private string A157UsbNro ;
		private string A188EpiInd ;
		private string AV25DscTit ;
		private string AV30TextoA ;
		private string AV31Chamad ;
		private string AV29UsbNom ;
		private string AV71UsbNom ;
		private string GXt_char1 ;
		private string AV57Endere ;
		private string GXt_char3 ;
		private DateTime AV22EmpDat ;
		private DateTime AV23EmpDat ;
		private DateTime AV61DatDev ;
		private DateTime AV62DatDev ;
		/// <summary>
		/// Overdue cutoff built from the current time, compared with each row's due date.
		/// </summary>
		private DateTime AV70HojeMe ;
		private DateTime GXt_dtime2 ;
		private DateTime A184EpiDat ;
		private DateTime A183EpiDat ;
		private DateTime A185EpiDat ;
		private DateTime AV12DatNul ;
		private DateTime AV63DatRet ;
		private DateTime AV64DatRet ;
		/// <summary>
		/// Companion flags copied from the cursor alongside each column; nothing in this procedure
		/// reads them after the copy.
		/// </summary>
		private bool n184EpiDat ;
		private bool n78DocDesL ;
		private bool n74DocCodA ;
		private bool n73DocCodA ;
		private bool n147UsbNom ;
		private bool n70UsbCod ;
		private bool n155UsbNro ;
		private bool n153UsbNom ;
		private bool n152UsbDes ;
		private bool n183EpiDat ;
		private bool n185EpiDat ;
		private bool n68DocNro ;
		private bool n109UndCod ;
		private bool n166UsbTur ;
		private bool n157UsbNro ;
		private bool n188EpiInd ;
		private bool returnInSub ;
		/// <summary>
		/// The Default data store taken from the context in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// These fields receive the final parameter values in cleanup; the values the caller sees
		/// are copied back separately in execute.
		/// </summary>
		private string aP0_UsbCodSele ;
		private short aP1_UndCod ;
		private short aP2_LocCodSele ;
		private string aP3_TidCodSele ;
		private DateTime aP4_EmpDatIni ;
		private DateTime aP5_EmpDatFim ;
		private int aP6_NroTombo ;
		private int aP7_DocNro ;
		private string aP8_UsbTurma ;
		private string aP9_TiuCod ;
		private string aP10_IndDetUsuario ;
		private short aP11_CaeCod ;
		private string aP12_UsuCodRetirada ;
		private string aP13_UsuCodDevolucao ;
		private string aP14_TipOrdem ;
		private string aP15_TipRelat ;
		private short aP16_QtdLinhasTurmas ;
		private string aP17_TipMovimento ;
		private int aP18_Gx_line ;
		private int aP19_Gx_page ;
		private string aP20_Gx_out ;
		/// <summary>
		/// Data store provider created in initialize. It executes and closes cursor 0 and fills the
		/// R00SC2_ buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IDataReader R00SC2 ;
		private int[] R00SC2_A190EpiNro ;
		private long[] R00SC2_A189EptNro ;
		private DateTime[] R00SC2_A184EpiDat ;
		private bool[] R00SC2_n184EpiDat ;
		private string[] R00SC2_A78DocDesL ;
		private bool[] R00SC2_n78DocDesL ;
		private string[] R00SC2_A74DocCodA ;
		private bool[] R00SC2_n74DocCodA ;
		private string[] R00SC2_A73DocCodA ;
		private bool[] R00SC2_n73DocCodA ;
		private string[] R00SC2_A147UsbNom ;
		private bool[] R00SC2_n147UsbNom ;
		private string[] R00SC2_A70UsbCod ;
		private bool[] R00SC2_n70UsbCod ;
		private string[] R00SC2_A155UsbNro ;
		private bool[] R00SC2_n155UsbNro ;
		private string[] R00SC2_A153UsbNom ;
		private bool[] R00SC2_n153UsbNom ;
		private string[] R00SC2_A152UsbDes ;
		private bool[] R00SC2_n152UsbDes ;
		private DateTime[] R00SC2_A183EpiDat ;
		private bool[] R00SC2_n183EpiDat ;
		private DateTime[] R00SC2_A185EpiDat ;
		private bool[] R00SC2_n185EpiDat ;
		private int[] R00SC2_A68DocNro ;
		private bool[] R00SC2_n68DocNro ;
		private short[] R00SC2_A109UndCod ;
		private bool[] R00SC2_n109UndCod ;
		private string[] R00SC2_A166UsbTur ;
		private bool[] R00SC2_n166UsbTur ;
		private string[] R00SC2_A157UsbNro ;
		private bool[] R00SC2_n157UsbNro ;
		private string[] R00SC2_A188EpiInd ;
		private bool[] R00SC2_n188EpiInd ;
	}
}
