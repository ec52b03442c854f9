/*
 * Prints a paged report of selected entries. It turns AV40TipOrdem and AV21TipRelat into header
 * labels and then lets one of garnorex295, garnorex296 or garnorex297 fill three parallel arrays
 * and the count AV42QtdTombos. After passing them to garnorex298, it walks the arrays, fetches one
 * joined row per entry through cursor P00YI2 and draws it as a 22-unit line plus optional detail
 * rows. HYI0 handles pagination: each band first asks it for room, and it ends pages, starts new
 * ones and draws the header, all through the shared Gx_line, Gx_page and P_lines. initialize must
 * run before executePrivate, since it allocates the arrays and wires the cursor buffers that
 * rabr137__default fills.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Report procedure. Each entry point copies its parameters into AV and Gx fields, and from
	/// then on initialize, executePrivate, HYI0 and S11161 work only on those fields.
	/// </summary>
	public class rabr137 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads its data stores, and IsMain
		/// true makes cleanup also close that context's connections when the run ends.
		/// </summary>
		public rabr137( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Constructor for use from another procedure: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing connections the caller still owns.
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
		/// Synchronous entry point. It copies every argument into its field, runs the report and
		/// writes every field back. The caller therefore sees the Gx_line and Gx_page the report
		/// finished on, which lets a later band or report continue on the same page. It also sees
		/// AV27UsbTurma as the print loop left it, overwritten with the last entry's order key
		/// whenever at least one entry was read.
		/// </summary>
		public  void execute( ref string aP0_UsbCodSele ,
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
			// Inputs are held in fields because executePrivate, HYI0 and S11161 take no parameters
			// and read these values directly.
			this.AV18UsbCodSele = aP0_UsbCodSele;
			this.AV37UndCod = aP1_UndCod;
			this.AV10LocCodSele = aP2_LocCodSele;
			this.AV12TidCodSele = aP3_TidCodSele;
			this.AV22EmpDatIni = aP4_EmpDatIni;
			this.AV23EmpDatFim = aP5_EmpDatFim;
			this.AV26NroTombo = aP6_NroTombo;
			this.AV34DocNro = aP7_DocNro;
			this.AV27UsbTurma = aP8_UsbTurma;
			this.AV28TiuCod = aP9_TiuCod;
			this.AV32IndDetUsuario = aP10_IndDetUsuario;
			this.AV33CaeCod = aP11_CaeCod;
			this.AV64UsuCodRetirada = aP12_UsuCodRetirada;
			this.AV63UsuCodDevolucao = aP13_UsuCodDevolucao;
			this.AV40TipOrdem = aP14_TipOrdem;
			this.AV21TipRelat = aP15_TipRelat;
			this.AV65QtdLinhasTurmas = aP16_QtdLinhasTurmas;
			this.AV70TipMovimento = aP17_TipMovimento;
			this.Gx_line = aP18_Gx_line;
			this.Gx_page = aP19_Gx_page;
			this.Gx_out = aP20_Gx_out;
			// initialize has to come before executePrivate. It allocates the 30000-slot arrays and
			// the single-slot cursor buffers that the print loop reads, and it clears the labels
			// the header prints.
			initialize();
			executePrivate();
			// Every ref argument is written back, not only the ones the report changes, so the
			// caller's Gx_line and Gx_page track the printer position after the run.
			aP0_UsbCodSele=this.AV18UsbCodSele;
			aP1_UndCod=this.AV37UndCod;
			aP2_LocCodSele=this.AV10LocCodSele;
			aP3_TidCodSele=this.AV12TidCodSele;
			aP4_EmpDatIni=this.AV22EmpDatIni;
			aP5_EmpDatFim=this.AV23EmpDatFim;
			aP6_NroTombo=this.AV26NroTombo;
			aP7_DocNro=this.AV34DocNro;
			aP8_UsbTurma=this.AV27UsbTurma;
			aP9_TiuCod=this.AV28TiuCod;
			aP10_IndDetUsuario=this.AV32IndDetUsuario;
			aP11_CaeCod=this.AV33CaeCod;
			aP12_UsuCodRetirada=this.AV64UsuCodRetirada;
			aP13_UsuCodDevolucao=this.AV63UsuCodDevolucao;
			aP14_TipOrdem=this.AV40TipOrdem;
			aP15_TipRelat=this.AV21TipRelat;
			aP16_QtdLinhasTurmas=this.AV65QtdLinhasTurmas;
			aP17_TipMovimento=this.AV70TipMovimento;
			aP18_Gx_line=this.Gx_line;
			aP19_Gx_page=this.Gx_page;
			aP20_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same flow as execute, except there is no Gx_out argument. Gx_out is taken from the
		/// aP20_Gx_out field, stored back there after the run and returned to the caller instead of
		/// going through a ref argument.
		/// </summary>
		public string executeUdp( ref string aP0_UsbCodSele ,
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
                                 ref int aP19_Gx_page )
		{
			this.AV18UsbCodSele = aP0_UsbCodSele;
			this.AV37UndCod = aP1_UndCod;
			this.AV10LocCodSele = aP2_LocCodSele;
			this.AV12TidCodSele = aP3_TidCodSele;
			this.AV22EmpDatIni = aP4_EmpDatIni;
			this.AV23EmpDatFim = aP5_EmpDatFim;
			this.AV26NroTombo = aP6_NroTombo;
			this.AV34DocNro = aP7_DocNro;
			this.AV27UsbTurma = aP8_UsbTurma;
			this.AV28TiuCod = aP9_TiuCod;
			this.AV32IndDetUsuario = aP10_IndDetUsuario;
			this.AV33CaeCod = aP11_CaeCod;
			this.AV64UsuCodRetirada = aP12_UsuCodRetirada;
			this.AV63UsuCodDevolucao = aP13_UsuCodDevolucao;
			this.AV40TipOrdem = aP14_TipOrdem;
			this.AV21TipRelat = aP15_TipRelat;
			this.AV65QtdLinhasTurmas = aP16_QtdLinhasTurmas;
			this.AV70TipMovimento = aP17_TipMovimento;
			this.Gx_line = aP18_Gx_line;
			this.Gx_page = aP19_Gx_page;
			this.Gx_out = aP20_Gx_out;
			// As in execute, initialize must run before the report so that the arrays and cursor
			// buffers exist.
			initialize();
			executePrivate();
			aP0_UsbCodSele=this.AV18UsbCodSele;
			aP1_UndCod=this.AV37UndCod;
			aP2_LocCodSele=this.AV10LocCodSele;
			aP3_TidCodSele=this.AV12TidCodSele;
			aP4_EmpDatIni=this.AV22EmpDatIni;
			aP5_EmpDatFim=this.AV23EmpDatFim;
			aP6_NroTombo=this.AV26NroTombo;
			aP7_DocNro=this.AV34DocNro;
			aP8_UsbTurma=this.AV27UsbTurma;
			aP9_TiuCod=this.AV28TiuCod;
			aP10_IndDetUsuario=this.AV32IndDetUsuario;
			aP11_CaeCod=this.AV33CaeCod;
			aP12_UsuCodRetirada=this.AV64UsuCodRetirada;
			aP13_UsuCodDevolucao=this.AV63UsuCodDevolucao;
			aP14_TipOrdem=this.AV40TipOrdem;
			aP15_TipRelat=this.AV21TipRelat;
			aP16_QtdLinhasTurmas=this.AV65QtdLinhasTurmas;
			aP17_TipMovimento=this.AV70TipMovimento;
			aP18_Gx_line=this.Gx_line;
			aP19_Gx_page=this.Gx_page;
			this.aP20_Gx_out=this.Gx_out;
			// The returned value is Gx_out after the run, the same value also stored in the
			// aP20_Gx_out field.
			return Gx_out ;
		}

		/// <summary>
		/// Asynchronous entry point. It builds a fresh instance through the standalone constructor,
		/// so the run owns its own context and closes its own connections, then copies the
		/// arguments into it. It initializes that instance and queues its executePrivateCatch on
		/// the thread pool, returning without waiting for the report to finish.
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
			objrabr137 = new rabr137();
			objrabr137.AV18UsbCodSele = aP0_UsbCodSele;
			objrabr137.AV37UndCod = aP1_UndCod;
			objrabr137.AV10LocCodSele = aP2_LocCodSele;
			objrabr137.AV12TidCodSele = aP3_TidCodSele;
			objrabr137.AV22EmpDatIni = aP4_EmpDatIni;
			objrabr137.AV23EmpDatFim = aP5_EmpDatFim;
			objrabr137.AV26NroTombo = aP6_NroTombo;
			objrabr137.AV34DocNro = aP7_DocNro;
			objrabr137.AV27UsbTurma = aP8_UsbTurma;
			objrabr137.AV28TiuCod = aP9_TiuCod;
			objrabr137.AV32IndDetUsuario = aP10_IndDetUsuario;
			objrabr137.AV33CaeCod = aP11_CaeCod;
			objrabr137.AV64UsuCodRetirada = aP12_UsuCodRetirada;
			objrabr137.AV63UsuCodDevolucao = aP13_UsuCodDevolucao;
			objrabr137.AV40TipOrdem = aP14_TipOrdem;
			objrabr137.AV21TipRelat = aP15_TipRelat;
			objrabr137.AV65QtdLinhasTurmas = aP16_QtdLinhasTurmas;
			objrabr137.AV70TipMovimento = aP17_TipMovimento;
			objrabr137.Gx_line = aP18_Gx_line;
			objrabr137.Gx_page = aP19_Gx_page;
			objrabr137.Gx_out = aP20_Gx_out;
			// The queued instance is initialized here on the calling thread, so its arrays and
			// cursor buffers exist before the pool thread starts executePrivate.
			objrabr137.initialize();
			// Exceptions from the pool run never reach this caller; executePrivateCatch catches
			// and logs them instead.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objrabr137.executePrivateCatch ));
			aP0_UsbCodSele=this.AV18UsbCodSele;
			aP1_UndCod=this.AV37UndCod;
			aP2_LocCodSele=this.AV10LocCodSele;
			aP3_TidCodSele=this.AV12TidCodSele;
			aP4_EmpDatIni=this.AV22EmpDatIni;
			aP5_EmpDatFim=this.AV23EmpDatFim;
			aP6_NroTombo=this.AV26NroTombo;
			aP7_DocNro=this.AV34DocNro;
			aP8_UsbTurma=this.AV27UsbTurma;
			aP9_TiuCod=this.AV28TiuCod;
			aP10_IndDetUsuario=this.AV32IndDetUsuario;
			aP11_CaeCod=this.AV33CaeCod;
			aP12_UsuCodRetirada=this.AV64UsuCodRetirada;
			aP13_UsuCodDevolucao=this.AV63UsuCodDevolucao;
			aP14_TipOrdem=this.AV40TipOrdem;
			aP15_TipRelat=this.AV21TipRelat;
			aP16_QtdLinhasTurmas=this.AV65QtdLinhasTurmas;
			aP17_TipMovimento=this.AV70TipMovimento;
			aP18_Gx_line=this.Gx_line;
			aP19_Gx_page=this.Gx_page;
			aP20_Gx_out=this.Gx_out;
			}

		/// <summary>
		/// This is the thread-pool entry point. The exception is written to the event log and not
		/// rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
		}
		}

               /// <summary>
               /// Runs the whole report. It sets the page limits, builds the labels, fills the
               /// selection arrays, prints one line per entry and then the totals box, and finally
               /// calls cleanup. A ProcessInterruptedException raised while printing stops the
               /// report without an error, and cleanup still runs after it.
               /// </summary>
               private void executePrivate()
                  {
               // These are defaults before a printer is attached: with M_bot 6 the page holds 66 -
               // 6 = 60 lines. The printer's own page length replaces this value right after the
               // report handler is set.
               M_top = 0;
               M_bot = 6;
               P_lines = (int)(66-M_bot);
               try
               {
               this.setContextReportHandler();
               // From here on, P_lines, lineHeight and both margins come from the printer, and
               // HYI0 measures every band against this P_lines.
               P_lines = (int)(getPrinter().getPageLines()-0);
               lineHeight = getPrinter().getLineHeight();
               M_top = this.getPrinter().getM_top();
               M_bot = this.getPrinter().getM_bot();
               // pgsp005 receives this code and fills AV38PrgDesLonga, AV39EmpNomFant and AV17Hora
               // by reference. HYI0 hands the same four values to rgsr001 each time it starts a
               // page.
               GXt_char1 = "ABW007";
               new pgsp005(context ).execute( ref  GXt_char1, ref  AV38PrgDesLonga, ref  AV39EmpNomFant, ref  AV17Hora) ;
               AV14DatNula = DateTime.MinValue;
               // Maps the order code to the label printed after "Ordem:" in the page header. The
               // codes are padded with # to nine characters and must match exactly. An unmatched
               // code leaves AV54DscOrdem empty, as initialize set it.
               if ( StringUtil.StrCmp(AV40TipOrdem, "TOMBO####") == 0 )
               {
                  AV54DscOrdem = "Tombo";
               }
               else if ( StringUtil.StrCmp(AV40TipOrdem, "CHAMADA##") == 0 )
               {
                  AV54DscOrdem = "Chamada";
               }
               else if ( StringUtil.StrCmp(AV40TipOrdem, "DOCUMENTO") == 0 )
               {
                  AV54DscOrdem = "Documento e tombo";
               }
               else if ( StringUtil.StrCmp(AV40TipOrdem, "USUARIO##") == 0 )
               {
                  AV54DscOrdem = "Nome do usuário e tombo";
               }
               else if ( StringUtil.StrCmp(AV40TipOrdem, "TURMA####") == 0 )
               {
                  AV54DscOrdem = "Turma e nome do usuário";
               }
               else if ( StringUtil.StrCmp(AV40TipOrdem, "RETIRADA#") == 0 )
               {
                  AV54DscOrdem = "Data da retirada e tombo";
               }
               // Each report type sets the label printed after "Seleção:" and calls exactly one
               // selection procedure. That procedure leaves the count in AV42QtdTombos and the
               // entries in the three Vet arrays. If AV21TipRelat matches no branch, nothing here
               // fills them before garnorex298 runs.
               if ( StringUtil.StrCmp(AV21TipRelat, "R-ABERTO") == 0 )
               {
                  AV41DscSelecao = "Em aberto";
                  AV57DscTipData = "Prev";
                  // The AV59DatDevPrevIni to AV60DatDevPrevFim range passed to garnorex295 runs
                  // from DateTime.MinValue to the far-future limit built by YMDHMSToT, so this
                  // range leaves no value out.
                  AV59DatDevPrevIni = DateTime.MinValue;
                  AV60DatDevPrevFim = context.localUtil.YMDHMSToT( (short)(2999), (short)(12), (short)(31), (short)(23), (short)(59), (short)(59));
                  new garnorex295(context ).execute( ref  AV18UsbCodSele, ref  AV37UndCod, ref  AV10LocCodSele, ref  AV12TidCodSele, ref  AV22EmpDatIni, ref  AV23EmpDatFim, ref  AV26NroTombo, ref  AV34DocNro, ref  AV27UsbTurma, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV64UsuCodRetirada, ref  AV59DatDevPrevIni, ref  AV60DatDevPrevFim, ref  AV70TipMovimento, ref  AV40TipOrdem, ref  AV42QtdTombos, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
               }
               else if ( StringUtil.StrCmp(AV21TipRelat, "R-ATRASO") == 0 )
               {
                  AV41DscSelecao = "Atrasados";
                  AV57DscTipData = "Prev";
                  AV59DatDevPrevIni = DateTime.MinValue;
                  // This is the same call as R-ABERTO except that the range passed to garnorex295
                  // ends at the current moment instead of at the far-future limit.
                  AV60DatDevPrevFim = DateTimeUtil.Now( );
                  new garnorex295(context ).execute( ref  AV18UsbCodSele, ref  AV37UndCod, ref  AV10LocCodSele, ref  AV12TidCodSele, ref  AV22EmpDatIni, ref  AV23EmpDatFim, ref  AV26NroTombo, ref  AV34DocNro, ref  AV27UsbTurma, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV64UsuCodRetirada, ref  AV59DatDevPrevIni, ref  AV60DatDevPrevFim, ref  AV70TipMovimento, ref  AV40TipOrdem, ref  AV42QtdTombos, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
               }
               else if ( StringUtil.StrCmp(AV21TipRelat, "DEVOL-PREV") == 0 )
               {
                  AV41DscSelecao = "Previsão devolução";
                  AV57DscTipData = "Prev";
                  // Here the user's period moves into the AV59 to AV60 range. Its start is used as
                  // given, and its end is passed with 23 and 59 to pgsp163, whose out result
                  // becomes AV60DatDevPrevFim.
                  AV59DatDevPrevIni = AV22EmpDatIni;
                  GXt_dtime2 = AV60DatDevPrevFim;
                  new pgsp163(context ).execute(  AV23EmpDatFim,  23,  59, out  GXt_dtime2) ;
                  AV60DatDevPrevFim = GXt_dtime2;
                  // The two slots where the other branches pass AV22EmpDatIni and AV23EmpDatFim
                  // get a wide range instead: DateTime.MinValue up to the far-future limit with
                  // its time cleared. They travel through the GXt_dtime temporaries, so
                  // AV22EmpDatIni and AV23EmpDatFim stay as entered and the page header still
                  // prints the user's period.
                  AV61DatRetirIni = DateTime.MinValue;
                  AV62DatRetirFim = DateTimeUtil.ResetTime ( context.localUtil.YMDHMSToT( (short)(2999), (short)(12), (short)(31), (short)(23), (short)(59), (short)(59)) );
                  GXt_dtime2 = DateTimeUtil.ResetTime( AV61DatRetirIni);
                  GXt_dtime3 = DateTimeUtil.ResetTime( AV62DatRetirFim);
                  new garnorex295(context ).execute( ref  AV18UsbCodSele, ref  AV37UndCod, ref  AV10LocCodSele, ref  AV12TidCodSele, ref  GXt_dtime2, ref  GXt_dtime3, ref  AV26NroTombo, ref  AV34DocNro, ref  AV27UsbTurma, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV64UsuCodRetirada, ref  AV59DatDevPrevIni, ref  AV60DatDevPrevFim, ref  AV70TipMovimento, ref  AV40TipOrdem, ref  AV42QtdTombos, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
                  // Whatever garnorex295 left in the temporaries is copied back with the time
                  // cleared again.
                  AV61DatRetirIni = DateTimeUtil.ResetTime( GXt_dtime2);
                  AV62DatRetirFim = DateTimeUtil.ResetTime( GXt_dtime3);
               }
               else if ( StringUtil.StrCmp(AV21TipRelat, "DEVOLUCOES") == 0 )
               {
                  // garnorex297 also receives AV63UsuCodDevolucao. AV58IndSelAtrasado is "N" here
                  // and "S" in DEV-ATRASO, which is the only difference between the two calls.
                  AV41DscSelecao = "Devoluções no período";
                  AV57DscTipData = "Data";
                  AV58IndSelAtrasado = "N";
                  new garnorex297(context ).execute( ref  AV18UsbCodSele, ref  AV37UndCod, ref  AV10LocCodSele, ref  AV12TidCodSele, ref  AV22EmpDatIni, ref  AV23EmpDatFim, ref  AV26NroTombo, ref  AV34DocNro, ref  AV27UsbTurma, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV64UsuCodRetirada, ref  AV63UsuCodDevolucao, ref  AV70TipMovimento, ref  AV40TipOrdem, ref  AV42QtdTombos, ref  AV58IndSelAtrasado, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
               }
               else if ( StringUtil.StrCmp(AV21TipRelat, "DEV-ATRASO") == 0 )
               {
                  AV41DscSelecao = "Atrasos no período";
                  AV57DscTipData = "Data";
                  AV58IndSelAtrasado = "S";
                  new garnorex297(context ).execute( ref  AV18UsbCodSele, ref  AV37UndCod, ref  AV10LocCodSele, ref  AV12TidCodSele, ref  AV22EmpDatIni, ref  AV23EmpDatFim, ref  AV26NroTombo, ref  AV34DocNro, ref  AV27UsbTurma, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV64UsuCodRetirada, ref  AV63UsuCodDevolucao, ref  AV70TipMovimento, ref  AV40TipOrdem, ref  AV42QtdTombos, ref  AV58IndSelAtrasado, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
               }
               else if ( StringUtil.StrCmp(AV21TipRelat, "R-DEVOLV") == 0 )
               {
                  AV41DscSelecao = "Já devolvidos";
                  AV57DscTipData = "Data";
                  AV46IndTodoMovimento = "N";
                  new garnorex296(context ).execute( ref  AV18UsbCodSele, ref  AV37UndCod, ref  AV10LocCodSele, ref  AV12TidCodSele, ref  AV22EmpDatIni, ref  AV23EmpDatFim, ref  AV26NroTombo, ref  AV34DocNro, ref  AV27UsbTurma, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV64UsuCodRetirada, ref  AV46IndTodoMovimento, ref  AV70TipMovimento, ref  AV40TipOrdem, ref  AV42QtdTombos, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
               }
               else if ( StringUtil.StrCmp(AV21TipRelat, "TODO-MOVIM") == 0 )
               {
                  AV41DscSelecao = "Toda a movimentação";
                  AV57DscTipData = "Data";
                  AV46IndTodoMovimento = "S";
                  new garnorex296(context ).execute( ref  AV18UsbCodSele, ref  AV37UndCod, ref  AV10LocCodSele, ref  AV12TidCodSele, ref  AV22EmpDatIni, ref  AV23EmpDatFim, ref  AV26NroTombo, ref  AV34DocNro, ref  AV27UsbTurma, ref  AV28TiuCod, ref  AV33CaeCod, ref  AV64UsuCodRetirada, ref  AV46IndTodoMovimento, ref  AV70TipMovimento, ref  AV40TipOrdem, ref  AV42QtdTombos, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
               }
               // garnorex298 runs on every path, even when no selection branch matched, and
               // receives the count and all three arrays by reference, so the print loop sees
               // whatever it leaves there.
               new garnorex298(context ).execute( ref  AV42QtdTombos, ref  AV43VetEptNroSequencia, ref  AV44VetEpiNroTombo, ref  AV45VetValOrdem) ;
               // The cutoff for the per-entry past-date tests is the current moment passed with 23
               // and 59 through pgsp163. It is taken once, so every entry of the run is compared
               // with the same value.
               AV68HojeMeiaNoite = DateTimeUtil.Now( );
               GXt_dtime3 = AV68HojeMeiaNoite;
               new pgsp163(context ).execute(  AV68HojeMeiaNoite,  23,  59, out  GXt_dtime3) ;
               AV68HojeMeiaNoite = GXt_dtime3;
               // AV66UsbTurmaAnt holds the order key of the last printed entry. Starting it empty,
               // together with the AV47i > 1 test, keeps the first entry from producing a group
               // gap.
               AV66UsbTurmaAnt = "";
               // AV47i is 1-based while the arrays are 0-based, so entry i is read from slot i -
               // 1; with AV42QtdTombos 3, slots 0, 1 and 2 are visited. The count must stay within
               // 30000, the array size set in initialize, and a count of 0 skips the loop.
               AV47i = 1;
               while ( AV47i <= AV42QtdTombos )
               {
                  // The sequence and number taken from the same slot form the key of the
                  // single-row lookup below.
                  AV52EptNroSequencia = AV43VetEptNroSequencia[AV47i-1] ;
                  AV53EpiNroTombo = AV44VetEpiNroTombo[AV47i-1] ;
                  // Only the first 20 characters of the order value are kept, starting at position
                  // 1. In TURMA order this key is what gets compared with the previous entry's key
                  // to detect a new group.
                  AV27UsbTurma = StringUtil.Substring( AV45VetValOrdem[AV47i-1], 1, 20) ;
                  /* Using cursor P00YI2 */
                  pr_default.execute(0, new Object[] {AV52EptNroSequencia, AV53EpiNroTombo});
                  // Status 101 ends the loop. If the first fetch already reports it, the entry
                  // prints nothing and AV66UsbTurmaAnt keeps its previous value, although the
                  // entry still counts in the final total.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     // Copies the fetched columns out of the single-slot buffers that
                     // rabr137__default.getResults fills; slot 0 always holds the row just read.
                     A359EpiNroTomb = P00YI2_A359EpiNroTomb[0] ;
                     A364EptNroSequ = P00YI2_A364EptNroSequ[0] ;
                     A354EpiDatDevE = P00YI2_A354EpiDatDevE[0] ;
                     A242DocDesL1Ti = P00YI2_A242DocDesL1Ti[0] ;
                     A235DocCodAuto = P00YI2_A235DocCodAuto[0] ;
                     A234DocCodAssu = P00YI2_A234DocCodAssu[0] ;
                     A786UsbNom = P00YI2_A786UsbNom[0] ;
                     A787UsbCod = P00YI2_A787UsbCod[0] ;
                     A950UsbNroCep = P00YI2_A950UsbNroCep[0] ;
                     A944UsbNomBair = P00YI2_A944UsbNomBair[0] ;
                     A935UsbDesEnde = P00YI2_A935UsbDesEnde[0] ;
                     A355EpiDatDevP = P00YI2_A355EpiDatDevP[0] ;
                     A356EpiDatReti = P00YI2_A356EpiDatReti[0] ;
                     A258DocNro = P00YI2_A258DocNro[0] ;
                     A922UndCod = P00YI2_A922UndCod[0] ;
                     A960UsbTurma = P00YI2_A960UsbTurma[0] ;
                     A953UsbNroFone = P00YI2_A953UsbNroFone[0] ;
                     A358EpiIndDevo = P00YI2_A358EpiIndDevo[0] ;
                     A787UsbCod = P00YI2_A787UsbCod[0] ;
                     A786UsbNom = P00YI2_A786UsbNom[0] ;
                     A950UsbNroCep = P00YI2_A950UsbNroCep[0] ;
                     A944UsbNomBair = P00YI2_A944UsbNomBair[0] ;
                     A935UsbDesEnde = P00YI2_A935UsbDesEnde[0] ;
                     A960UsbTurma = P00YI2_A960UsbTurma[0] ;
                     A953UsbNroFone = P00YI2_A953UsbNroFone[0] ;
                     A242DocDesL1Ti = P00YI2_A242DocDesL1Ti[0] ;
                     A235DocCodAuto = P00YI2_A235DocCodAuto[0] ;
                     A234DocCodAssu = P00YI2_A234DocCodAssu[0] ;
                     // In TURMA order, when the 20-character key changes between consecutive
                     // printed entries, the blank gap drawn by S11161 is inserted before the first
                     // line of the new group.
                     if ( StringUtil.StrCmp(AV40TipOrdem, "TURMA####") == 0 )
                     {
                        if ( (AV47i > 1) && ( StringUtil.StrCmp(AV27UsbTurma, AV66UsbTurmaAnt) != 0 ) )
                        {
                           /* Execute user subroutine: S11161 */
                           S11161 ();
                           // When returnInSub is set, the open cursor is closed and cleanup runs
                           // before leaving, the same steps a normal run ends with.
                           if ( returnInSub )
                           {
                              pr_default.close(0);
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     // The title is cut to 41 characters, the width of the picture used to draw it
                     // in the Título column.
                     AV25DscTitulo = StringUtil.Substring( A242DocDesL1Ti, 1, 41) ;
                     // The Chamada text joins the two trimmed codes with one space, is cut to 28
                     // characters and is lowercased; for example "ABC 12" and "X9" give "abc 12
                     // x9".
                     AV30TextoAux = StringUtil.Trim( A234DocCodAssu) + " " + StringUtil.Trim( A235DocCodAuto);
                     AV31Chamada = StringUtil.Substring( AV30TextoAux, 1, 28) ;
                     AV31Chamada = StringUtil.Lower( AV31Chamada);
                     // The name is lowercased first. A name that is empty after trimming trailing
                     // blanks falls back to the code A787UsbCod, which is not lowercased.
                     AV29UsbNom = StringUtil.Lower( A786UsbNom);
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( A786UsbNom)) )
                     {
                        AV29UsbNom = A787UsbCod;
                     }
                     // pgsp078 receives the name and "5" and returns, through GXt_char1, the text
                     // that is actually printed in the Usuário column. The temporaries exist only
                     // to carry the ref arguments.
                     GXt_char1 = AV69UsbNomLetraMinuscula;
                     GXt_char4 = "5";
                     new pgsp078(context ).execute( ref  AV29UsbNom, ref  GXt_char4, ref  GXt_char1) ;
                     AV69UsbNomLetraMinuscula = GXt_char1;
                     // Joins the three trimmed A935UsbDesEnde, A944UsbNomBair and A950UsbNroCep
                     // values with " - ", so "A", "B" and "C" give "A - B - C". The result is cut
                     // to 86 characters, the width of its picture, and only the SAE detail prints
                     // it.
                     AV55Endereco = StringUtil.Trim( A935UsbDesEnde) + " - " + StringUtil.Trim( A944UsbNomBair) + " - " + StringUtil.Trim( A950UsbNroCep);
                     AV55Endereco = StringUtil.Substring( AV55Endereco, 1, 86) ;
                     if ( StringUtil.StrCmp(AV21TipRelat, "R-ABERTO") == 0 )
                     {
                        // In R-ABERTO, an entry whose A355EpiDatDevP is before the cutoff has its
                        // Dev. prevista date drawn after a GxAttris call with 192 in place of 0.
                        // The else branch draws the same fields with unchanged attributes.
                        if ( A355EpiDatDevP < AV68HojeMeiaNoite )
                        {
                           // HYI0 must run before anything is drawn, so that a line which would
                           // cross P_lines goes to a new page and Gx_line already points at the
                           // place to draw.
                           HYI0( false, 22) ;
                           getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                           getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                           getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 192, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                           getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                           // Saving the old Gx_line and advancing by the band height is what moves
                           // the next band down; every band ends with this pair.
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+22);
                        }
                        else
                        {
                           // Same fields and positions as the branch above, only drawn in a
                           // different order and without the changed attribute on the date.
                           HYI0( false, 22) ;
                           getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                           getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                           getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                           getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+22);
                        }
                     }
                     else if ( StringUtil.StrCmp(AV21TipRelat, "R-ATRASO") == 0 )
                     {
                        HYI0( false, 22) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+22);
                     }
                     else if ( StringUtil.StrCmp(AV21TipRelat, "DEVOL-PREV") == 0 )
                     {
                        HYI0( false, 22) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+22);
                     }
                     else if ( StringUtil.StrCmp(AV21TipRelat, "DEVOLUCOES") == 0 )
                     {
                        HYI0( false, 22) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A354EpiDatDevE, "99/99/9999 99:99"), 753, Gx_line+2, 842, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+22);
                     }
                     else if ( StringUtil.StrCmp(AV21TipRelat, "DEV-ATRASO") == 0 )
                     {
                        HYI0( false, 22) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A354EpiDatDevE, "99/99/9999 99:99"), 753, Gx_line+2, 842, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+22);
                     }
                     else if ( StringUtil.StrCmp(AV21TipRelat, "R-DEVOLV") == 0 )
                     {
                        HYI0( false, 22) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A354EpiDatDevE, "99/99/9999 99:99"), 753, Gx_line+2, 842, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+22);
                     }
                     else if ( StringUtil.StrCmp(AV21TipRelat, "TODO-MOVIM") == 0 )
                     {
                        HYI0( false, 22) ;
                        getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 1036, Gx_line+3, 1075, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZ9"), 5, Gx_line+4, 43, Gx_line+18, 2) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25DscTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 48, Gx_line+3, 338, Gx_line+18, 0) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), 542, Gx_line+2, 631, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), 648, Gx_line+2, 737, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 859, Gx_line+2, 1006, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), 1011, Gx_line+2, 1031, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(context.localUtil.Format( A354EpiDatDevE, "99/99/9999 99:99"), 753, Gx_line+2, 842, Gx_line+20, 256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69UsbNomLetraMinuscula, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+2, 536, Gx_line+20, 256) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+22);
                     }
                     // The detail rows after the main line depend on AV32IndDetUsuario. "STU"
                     // always adds the code, phone and turma row; "SAS" adds that row only for
                     // entries with A358EpiIndDevo "N" and A355EpiDatDevP before the cutoff; "SAE"
                     // adds the same row plus the address under that same condition. Any other
                     // value adds nothing.
                     if ( StringUtil.StrCmp(AV32IndDetUsuario, "STU") == 0 )
                     {
                        // The detail row is a 21-unit band placed under the Usuário column,
                        // starting at x 353 with the "Código" label.
                        HYI0( false, 21) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A787UsbCod, "@!")), 405, Gx_line+1, 479, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText("Fone", 494, Gx_line+1, 520, Gx_line+18, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A953UsbNroFone, "XXXXXXXXXXXXXX")), 533, Gx_line+1, 607, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText("Turma", 621, Gx_line+1, 655, Gx_line+18, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A960UsbTurma, "XXXXXXXXXXXXXXXXXXXX")), 666, Gx_line+1, 771, Gx_line+19, 256) ;
                        getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText("Código", 353, Gx_line+1, 389, Gx_line+18, 256) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+21);
                     }
                     else if ( StringUtil.StrCmp(AV32IndDetUsuario, "SAS") == 0 )
                     {
                        // Both conditions must hold, so an entry with A358EpiIndDevo other than
                        // "N" never gets this row, however old its date is.
                        if ( ( StringUtil.StrCmp(A358EpiIndDevo, "N") == 0 ) && ( A355EpiDatDevP < AV68HojeMeiaNoite ) )
                        {
                           HYI0( false, 21) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A787UsbCod, "@!")), 405, Gx_line+1, 479, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText("Fone", 494, Gx_line+1, 520, Gx_line+18, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A953UsbNroFone, "XXXXXXXXXXXXXX")), 533, Gx_line+1, 607, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText("Turma", 621, Gx_line+1, 655, Gx_line+18, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A960UsbTurma, "XXXXXXXXXXXXXXXXXXXX")), 666, Gx_line+1, 771, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText("Código", 353, Gx_line+1, 389, Gx_line+18, 256) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+21);
                        }
                     }
                     else if ( StringUtil.StrCmp(AV32IndDetUsuario, "SAE") == 0 )
                     {
                        if ( ( StringUtil.StrCmp(A358EpiIndDevo, "N") == 0 ) && ( A355EpiDatDevP < AV68HojeMeiaNoite ) )
                        {
                           HYI0( false, 21) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A787UsbCod, "@!")), 405, Gx_line+1, 479, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText("Fone", 494, Gx_line+1, 520, Gx_line+18, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A953UsbNroFone, "XXXXXXXXXXXXXX")), 533, Gx_line+1, 607, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText("Turma", 621, Gx_line+1, 655, Gx_line+18, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A960UsbTurma, "XXXXXXXXXXXXXXXXXXXX")), 666, Gx_line+1, 771, Gx_line+19, 256) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText("Código", 353, Gx_line+1, 389, Gx_line+18, 256) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+21);
                           // The address takes a second 21-unit band, so each qualifying SAE entry
                           // uses 22 + 21 + 21 = 64 units.
                           HYI0( false, 21) ;
                           getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55Endereco, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+3, 802, Gx_line+21, 256) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+21);
                        }
                     }
                     // The group key is updated only after a row was printed, so entries whose
                     // lookup returned nothing do not move it.
                     AV66UsbTurmaAnt = AV27UsbTurma;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Closing the cursor before the next entry lets the next execute(0, ...) run it
                  // again with new parameters.
                  pr_default.close(0);
                  AV47i = (int)(AV47i+1);
               }
               // The total is the number of selected entries, not of printed lines, so entries
               // whose lookup found nothing are still counted.
               AV20QtdAchada = AV42QtdTombos;
               // With no entries, a 30-unit band reading "Fim do processamento" comes before the
               // totals box.
               if ( AV20QtdAchada == 0 )
               {
                  HYI0( false, 30) ;
                  getPrinter().GxAttris("Microsoft Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Fim do processamento", 5, Gx_line+4, 137, Gx_line+21, 256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+30);
               }
               // The totals box is a 55-unit band: a rectangle from x 24 to 622, the bold label
               // "Qtd registros selecionados:" and the count in a ten-position picture next to it.
               HYI0( false, 55) ;
               getPrinter().GxDrawRect(24, Gx_line+3, 622, Gx_line+51, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Microsoft Sans Serif", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV20QtdAchada), "ZZZZZZZZZ9"), 277, Gx_line+17, 372, Gx_line+40, 2+256) ;
               getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Qtd registros selecionados:", 38, Gx_line+17, 267, Gx_line+39, 256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+55);
               // A last call with height 0 starts a new page with its header only if Gx_line has
               // already passed P_lines; either way it ends by calling setPage with the current
               // Gx_page.
               HYI0( false, 0) ;
               }
               catch (ProcessInterruptedException )
               {
               }
               finally
               {
               }
               // Reached after a normal run and after an interrupted one, because the interruption
               // is swallowed above.
               cleanup();
          }

         /// <summary>
         /// Ends the run. It closes cursors, closes the connections only when this instance created
         /// its own context, and then calls exitApplication.
         /// </summary>
         protected void cleanup( )
         {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections() ;
            }
            exitApplication();
         }

         /// <summary>
         /// Prints AV65QtdLinhasTurmas rows of 21 units with an emptied AV55Endereco, leaving a
         /// blank gap between TURMA groups; for 2 rows, Gx_line moves 42 units. A value of 0 or
         /// less prints nothing. Each row goes through HYI0, so a gap can cross a page break.
         /// AV55Endereco is rebuilt for every entry, so clearing it here does not affect later
         /// rows.
         /// </summary>
         protected void S11161( )
         {
            AV67k = 1;
            while ( AV67k <= AV65QtdLinhasTurmas )
            {
               AV55Endereco = "";
               HYI0( false, 21) ;
               getPrinter().GxAttris("Times New Roman", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55Endereco, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 353, Gx_line+3, 802, Gx_line+21, 256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
               AV67k = (short)(AV67k+1);
            }
         }

         /// <summary>
         /// Makes room for a band of height Inc. While ToSkip lines are pending or the band would
         /// pass P_lines, it either skips one line or ends the page and starts a new one with its
         /// header. With bFoot true it returns right after ending a page, without starting the
         /// next. It always finishes by telling the printer the current page number.
         /// </summary>
         protected void HYI0( bool bFoot ,
                              int Inc )
         {
            // For example, with P_lines 1000, Gx_line 990 and Inc 22, 990 + 22 = 1012 exceeds the
            // limit, so the page ends and a fresh one begins. A band that exactly reaches P_lines
            // still fits.
            while ( (ToSkip > 0) || ( Gx_line+Inc > P_lines ) )
            {
               // This branch is only reached while ToSkip is pending and the band still fits; it
               // advances one line per pass.
               if ( Gx_line+Inc < P_lines )
               {
                  PrtOffset = 0;
                  Gx_line = (int)(Gx_line+1);
                  ToSkip = (int)(ToSkip-1);
               }
               else
               {
                  // With Gx_page at 0 no page is open yet, so the first page starts without a
                  // GxEndPage call.
                  if ( Gx_page > 0 )
                  {
                     Gx_line = (int)(P_lines);
                     getPrinter().GxEndPage();
                     if ( bFoot )
                     {
                        return  ;
                     }
                  }
                  // A new page clears pending skips and starts at M_top * lineHeight before the
                  // header is drawn; M_top 2 with lineHeight 15 starts at 30.
                  ToSkip = 0;
                  Gx_line = 0;
                  Gx_page = (int)(Gx_page+1);
                  Gx_line = (int)(Gx_line+M_top*lineHeight);
                  getPrinter().GxStartPage();
                  GXt_char4 = "ABW007";
                  // rgsr001 draws the common top of the page with the texts from pgsp005 and moves
                  // Gx_line through its ref argument, so the rows below start underneath it.
                  new rgsr001(context ).execute( ref  GXt_char4, ref  AV38PrgDesLonga, ref  AV39EmpNomFant, ref  Gx_line, ref  AV17Hora) ;
                  // The header row shows AV54DscOrdem, AV41DscSelecao and the AV22EmpDatIni to
                  // AV23EmpDatFim period, and it takes 23 units.
                  getPrinter().GxAttris("Microsoft Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("a", 627, Gx_line+3, 636, Gx_line+22, 256) ;
                  getPrinter().GxAttris("Microsoft Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Período", 444, Gx_line+3, 502, Gx_line+22, 256) ;
                  getPrinter().GxDrawText("Seleção:", 227, Gx_line+3, 293, Gx_line+22, 256) ;
                  getPrinter().GxDrawText("Ordem:", 14, Gx_line+3, 67, Gx_line+22, 256) ;
                  getPrinter().GxAttris("Times New Roman", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(context.localUtil.Format( AV22EmpDatIni, "99/99/9999 99:99"), 507, Gx_line+3, 598, Gx_line+21, 256) ;
                  getPrinter().GxDrawText(context.localUtil.Format( AV23EmpDatFim, "99/99/9999 99:99"), 649, Gx_line+3, 740, Gx_line+21, 256) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV41DscSelecao, "XXXXXXXXXXXXXXXXXXXXXX")), 297, Gx_line+3, 413, Gx_line+21, 256) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54DscOrdem, "XXXXXXXXXXXXXXXXXXXXXXXX")), 72, Gx_line+3, 198, Gx_line+21, 256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+23);
                  // The operator row is drawn only when at least one operator code is non-blank
                  // after trailing blanks are trimmed, and it adds 27 units.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63UsuCodDevolucao)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV64UsuCodRetirada)) )
                  {
                     getPrinter().GxAttris("Microsoft Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText("Operador retirada:", 14, Gx_line+4, 148, Gx_line+23, 256) ;
                     getPrinter().GxDrawText("Operador devolução:", 348, Gx_line+4, 502, Gx_line+23, 256) ;
                     getPrinter().GxAttris("Times New Roman", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV64UsuCodRetirada, "@!")), 157, Gx_line+4, 239, Gx_line+22, 256) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV63UsuCodDevolucao, "@!")), 507, Gx_line+4, 589, Gx_line+22, 256) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+27);
                  }
                  // The column headings sit 18 units down with underlines at +35, and the block
                  // takes 42 units. Their x positions are what every data line in executePrivate
                  // aligns with.
                  getPrinter().GxDrawLine(48, Gx_line+35, 347, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(353, Gx_line+35, 535, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(542, Gx_line+35, 642, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(648, Gx_line+35, 748, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(5, Gx_line+35, 43, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(859, Gx_line+35, 1005, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(1011, Gx_line+35, 1030, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(1036, Gx_line+35, 1067, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(753, Gx_line+35, 853, Gx_line+35, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Título", 48, Gx_line+18, 84, Gx_line+33, 256) ;
                  getPrinter().GxDrawText("Usuário", 353, Gx_line+18, 399, Gx_line+33, 256) ;
                  getPrinter().GxDrawText("Retirada", 566, Gx_line+18, 617, Gx_line+33, 256) ;
                  getPrinter().GxDrawText("Dev. prevista", 657, Gx_line+18, 737, Gx_line+33, 256) ;
                  getPrinter().GxDrawText("Tombo", 2, Gx_line+18, 43, Gx_line+33, 256) ;
                  getPrinter().GxDrawText("Chamada", 859, Gx_line+18, 914, Gx_line+33, 256) ;
                  getPrinter().GxDrawText("Un.", 1008, Gx_line+18, 1030, Gx_line+33, 256) ;
                  getPrinter().GxDrawText("Doc", 1036, Gx_line+18, 1067, Gx_line+33, 0) ;
                  getPrinter().GxDrawText("Dev. efetiva", 766, Gx_line+18, 840, Gx_line+33, 256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+42);
                  // The break ends the loop after one page start. Without it, a band taller than
                  // an empty page would keep starting pages forever.
                  if (true) break;
               }
            }
            // setPage runs after every call, including the calls where no page break happened.
            getPrinter().setPage(Gx_page);
         }

         /// <summary>
         /// Has nothing to close: the only cursor is already closed by the print loop after each
         /// lookup and before any early return.
         /// </summary>
         protected void CloseOpenCursors( )
         {
          }

         /// <summary>
         /// Resets every working field for a run and builds the data store provider. It must be
         /// called on the instance before executePrivate, including on the instance queued by
         /// executeSubmit.
         /// </summary>
         public override void initialize( )
         {
            AV38PrgDesLonga = "";
            AV39EmpNomFant = "";
            AV17Hora = "";
            AV14DatNula = (DateTime)(DateTime.MinValue);
            AV54DscOrdem = "";
            AV41DscSelecao = "";
            AV57DscTipData = "";
            AV59DatDevPrevIni = (DateTime)(DateTime.MinValue);
            AV60DatDevPrevFim = (DateTime)(DateTime.MinValue);
            // Fixed capacity of 30000 entries for the three parallel arrays; slot i of each array
            // describes the same entry.
            AV43VetEptNroSequencia = new long [30000] ;
            AV44VetEpiNroTombo = new int [30000] ;
            AV45VetValOrdem = new string [30000] ;
            GX_I = 1;
            // Every order value starts as "" rather than null, so an unfilled slot reads as an
            // empty key.
            while ( GX_I <= 30000 )
            {
               AV45VetValOrdem[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            AV61DatRetirIni = (DateTime)(DateTime.MinValue);
            AV62DatRetirFim = (DateTime)(DateTime.MinValue);
            GXt_dtime2 = (DateTime)(DateTime.MinValue);
            AV58IndSelAtrasado = "";
            AV46IndTodoMovimento = "";
            AV68HojeMeiaNoite = (DateTime)(DateTime.MinValue);
            GXt_dtime3 = (DateTime)(DateTime.MinValue);
            AV66UsbTurmaAnt = "";
            scmdbuf = "";
            // Single-slot buffers: getResults writes each fetched column into slot 0, and the
            // print loop reads slot 0 back.
            P00YI2_A359EpiNroTomb = new int[1] ;
            P00YI2_A364EptNroSequ = new long[1] ;
            P00YI2_A354EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
            P00YI2_A242DocDesL1Ti = new string[] {""} ;
            P00YI2_A235DocCodAuto = new string[] {""} ;
            P00YI2_A234DocCodAssu = new string[] {""} ;
            P00YI2_A786UsbNom = new string[] {""} ;
            P00YI2_A787UsbCod = new string[] {""} ;
            P00YI2_A950UsbNroCep = new string[] {""} ;
            P00YI2_A944UsbNomBair = new string[] {""} ;
            P00YI2_A935UsbDesEnde = new string[] {""} ;
            P00YI2_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
            P00YI2_A356EpiDatReti = new DateTime[] {DateTime.MinValue} ;
            P00YI2_A258DocNro = new int[1] ;
            P00YI2_A922UndCod = new short[1] ;
            P00YI2_A960UsbTurma = new string[] {""} ;
            P00YI2_A953UsbNroFone = new string[] {""} ;
            P00YI2_A358EpiIndDevo = new string[] {""} ;
            A354EpiDatDevE = (DateTime)(DateTime.MinValue);
            A242DocDesL1Ti = "";
            A235DocCodAuto = "";
            A234DocCodAssu = "";
            A786UsbNom = "";
            A787UsbCod = "";
            A950UsbNroCep = "";
            A944UsbNomBair = "";
            A935UsbDesEnde = "";
            A355EpiDatDevP = (DateTime)(DateTime.MinValue);
            A356EpiDatReti = (DateTime)(DateTime.MinValue);
            A960UsbTurma = "";
            A953UsbNroFone = "";
            A358EpiIndDevo = "";
            AV25DscTitulo = "";
            AV30TextoAux = "";
            AV31Chamada = "";
            AV29UsbNom = "";
            AV69UsbNomLetraMinuscula = "";
            GXt_char1 = "";
            AV55Endereco = "";
            GXt_char4 = "";
            // The buffers are registered in the same order in which getResults fills buf[0] to
            // buf[17]. Reordering either list would put columns into the wrong fields, and a type
            // mismatch would fail the cast in getResults.
            pr_default = new DataStoreProvider(context, new GeneXus.Programs.rabr137__default(),
               new Object[][] {
                   new Object[] {
                  P00YI2_A359EpiNroTomb, P00YI2_A364EptNroSequ, P00YI2_A354EpiDatDevE, P00YI2_A242DocDesL1Ti, P00YI2_A235DocCodAuto, P00YI2_A234DocCodAssu, P00YI2_A786UsbNom, P00YI2_A787UsbCod, P00YI2_A950UsbNroCep, P00YI2_A944UsbNomBair,
                  P00YI2_A935UsbDesEnde, P00YI2_A355EpiDatDevP, P00YI2_A356EpiDatReti, P00YI2_A258DocNro, P00YI2_A922UndCod, P00YI2_A960UsbTurma, P00YI2_A953UsbNroFone, P00YI2_A358EpiIndDevo
                  }
               }
            );
            // The context's error code starts at 0 for each run.
            context.Gx_err = 0;
         }

         /// <summary>
         /// The unit code passed to the selection procedures; it is not used to filter the lookup
         /// cursor.
         /// </summary>
         private short AV37UndCod ;
         private short AV10LocCodSele ;
         private short AV33CaeCod ;
         /// <summary>
         /// Number of blank rows S11161 inserts between TURMA groups.
         /// </summary>
         private short AV65QtdLinhasTurmas ;
         private short A922UndCod ;
         private short AV67k ;
         private int AV26NroTombo ;
         private int AV34DocNro ;
         /// <summary>
         /// Vertical position on the current page in printer units. Every band draws relative to it
         /// and then advances it, and execute hands it back to the caller.
         /// </summary>
         private int Gx_line ;
         private int M_top ;
         private int M_bot ;
         /// <summary>
         /// Usable page length. A band is moved to a new page when Gx_line plus its height exceeds
         /// this value.
         /// </summary>
         private int P_lines ;
         /// <summary>
         /// Lines HYI0 still has to skip before the next band; starting a new page resets it to 0.
         /// </summary>
         private int ToSkip ;
         private int PrtOffset ;
         /// <summary>
         /// Number of valid entries in the three Vet arrays. It is set through the selection
         /// procedures, it bounds the print loop and it is the total printed at the end.
         /// </summary>
         private int AV42QtdTombos ;
         private int[] AV44VetEpiNroTombo ;
         /// <summary>
         /// 1-based position in the arrays; slot AV47i - 1 is read.
         /// </summary>
         private int AV47i ;
         private int AV53EpiNroTombo ;
         private int A359EpiNroTomb ;
         private int A258DocNro ;
         private int Gx_OldLine ;
         private int GX_I ;
         /// <summary>
         /// Sequence of each selected entry; together with the matching slot of AV44VetEpiNroTombo
         /// it forms the lookup key for P00YI2.
         /// </summary>
         private long[] AV43VetEptNroSequencia ;
         private long AV52EptNroSequencia ;
         private long A364EptNroSequ ;
         /// <summary>
         /// Total printed in the summary box; it is copied from AV42QtdTombos after the loop.
         /// </summary>
         private long AV20QtdAchada ;
         private string AV18UsbCodSele ;
         private string AV12TidCodSele ;
         private string AV27UsbTurma ;
         private string AV28TiuCod ;
         private string AV32IndDetUsuario ;
         private string AV64UsuCodRetirada ;
         private string AV63UsuCodDevolucao ;
         /// <summary>
         /// Order code, one of the nine-character values checked in executePrivate. It also selects
         /// TURMA grouping and is passed on to every selection procedure.
         /// </summary>
         private string AV40TipOrdem ;
         /// <summary>
         /// Report type that picks both the selection procedure and the layout of each printed
         /// line.
         /// </summary>
         private string AV21TipRelat ;
         private string AV70TipMovimento ;
         /// <summary>
         /// Cleared in initialize; not read by the statements shown in this class.
         /// </summary>
         private string scmdbuf ;
         private string A242DocDesL1Ti ;
         private string A235DocCodAuto ;
         private string A234DocCodAssu ;
         private string A786UsbNom ;
         private string A787UsbCod ;
         private string A950UsbNroCep ;
         private string A944UsbNomBair ;
         private string A935UsbDesEnde ;
         private string A960UsbTurma ;
         private string A953UsbNroFone ;
         private string A358EpiIndDevo ;
         private string AV38PrgDesLonga ;
         private string AV39EmpNomFant ;
         private string AV17Hora ;
         /// <summary>
         /// Label printed after "Ordem:" in every page header.
         /// </summary>
         private string AV54DscOrdem ;
         /// <summary>
         /// Label printed after "Seleção:" in every page header.
         /// </summary>
         private string AV41DscSelecao ;
         private string AV57DscTipData ;
         private string AV58IndSelAtrasado ;
         private string AV46IndTodoMovimento ;
         /// <summary>
         /// Order key of the last printed entry, used to detect a change of TURMA group.
         /// </summary>
         private string AV66UsbTurmaAnt ;
         private string AV25DscTitulo ;
         private string AV30TextoAux ;
         private string AV31Chamada ;
         private string AV29UsbNom ;
         /// <summary>
         /// Name text returned by pgsp078 and printed in the Usuário column.
         /// </summary>
         private string AV69UsbNomLetraMinuscula ;
         private string GXt_char1 ;
         /// <summary>
         /// Address text printed by the SAE detail; it is rebuilt for every entry and cleared by
         /// S11161.
         /// </summary>
         private string AV55Endereco ;
         private string GXt_char4 ;
         /// <summary>
         /// The user's period start. It is printed in every header and is passed to the selection
         /// procedures, except in DEVOL-PREV, where it becomes the AV59DatDevPrevIni bound instead.
         /// </summary>
         private DateTime AV22EmpDatIni ;
         private DateTime AV23EmpDatFim ;
         /// <summary>
         /// AV59 and AV60 bound the range passed to garnorex295; they are not read by garnorex296
         /// or garnorex297.
         /// </summary>
         private DateTime AV59DatDevPrevIni ;
         private DateTime AV60DatDevPrevFim ;
         /// <summary>
         /// The GXt_dtime fields are temporaries that carry ref and out date arguments so that the
         /// fields they stand for are not overwritten directly.
         /// </summary>
         private DateTime GXt_dtime2 ;
         /// <summary>
         /// Cutoff compared with A355EpiDatDevP in the R-ABERTO, SAS and SAE past-date tests.
         /// </summary>
         private DateTime AV68HojeMeiaNoite ;
         private DateTime GXt_dtime3 ;
         private DateTime A354EpiDatDevE ;
         private DateTime A355EpiDatDevP ;
         private DateTime A356EpiDatReti ;
         private DateTime AV14DatNula ;
         private DateTime AV61DatRetirIni ;
         private DateTime AV62DatRetirFim ;
         /// <summary>
         /// Read after S11161 to decide whether the report ends early.
         /// </summary>
         private bool returnInSub ;
         /// <summary>
         /// Order value of each entry; its first 20 characters become AV27UsbTurma in the print
         /// loop.
         /// </summary>
         private string[] AV45VetValOrdem ;
         private IGxDataStore dsDefault ;
         /// <summary>
         /// Data store provider built in initialize around rabr137__default; cursor 0 is P00YI2.
         /// </summary>
         private IDataStoreProvider pr_default ;
         /// <summary>
         /// The P00YI2 arrays are the single-slot buffers that getResults fills, in the same order
         /// as the SELECT list.
         /// </summary>
         private int[] P00YI2_A359EpiNroTomb ;
         private long[] P00YI2_A364EptNroSequ ;
         private DateTime[] P00YI2_A354EpiDatDevE ;
         private string[] P00YI2_A242DocDesL1Ti ;
         private string[] P00YI2_A235DocCodAuto ;
         private string[] P00YI2_A234DocCodAssu ;
         private string[] P00YI2_A786UsbNom ;
         private string[] P00YI2_A787UsbCod ;
         private string[] P00YI2_A950UsbNroCep ;
         private string[] P00YI2_A944UsbNomBair ;
         private string[] P00YI2_A935UsbDesEnde ;
         private DateTime[] P00YI2_A355EpiDatDevP ;
         private DateTime[] P00YI2_A356EpiDatReti ;
         private int[] P00YI2_A258DocNro ;
         private short[] P00YI2_A922UndCod ;
         private string[] P00YI2_A960UsbTurma ;
         private string[] P00YI2_A953UsbNroFone ;
         private string[] P00YI2_A358EpiIndDevo ;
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
         /// <summary>
         /// Holds the output name for executeUdp, which has no Gx_out argument.
         /// </summary>
         private string aP20_Gx_out ;
	}

	/// <summary>
	/// Data store helper for rabr137: it defines cursor P00YI2, binds its two parameters and copies
	/// each fetched row into the buffers registered in initialize.
	/// </summary>
	public class rabr137__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the cursor definitions on first use and returns one ForEachCursor over P00YI2. It
		/// is index 0, the number the print loop passes to execute, getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}
		/// <summary>
		/// Static, so the definitions are shared by all instances and built only once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls reuse def as it is.
			if ( def == null )
			{
			 Object[] prmP00YI2 ;
			 // Parameter metadata for the two placeholders, in order: the sequence as a 10-digit
			 // decimal and the number as a 6-digit Int32.
			 prmP00YI2 = new Object[] {
			 new Object[] {"@AV52EptNroSequencia",System.Data.DbType.Decimal,10,0} ,
			 new Object[] {"@AV53EpiNroTombo",System.Data.DbType.Int32,6,0}
			 } ;
			 // Joins Epicentro to Documentos on UndCod, TpaCod and DocNro, and to Usuarios on
			 // UsbCod. It filters by exact EptNroSequ and EpiNroTomb, and the caller reads only
			 // the first row returned. An entry with no matching Documentos or Usuarios row yields
			 // no row at all, because both joins are inner.
			 def = new CursorDef[] {
					  new CursorDef("P00YI2", "SELECT T1.EpiNroTomb, T1.EptNroSequ, T1.EpiDatDevE, T2.DocDesL1Ti, T2.DocCodAuto, T2.DocCodAssu, T3.UsbNom, T3.UsbCod, T3.UsbNroCep, T3.UsbNomBair, T3.UsbDesEnde, T1.EpiDatDevP, T1.EpiDatReti, T1.DocNro, T2.UndCod, T3.UsbTurma, T3.UsbNroFone, T1.EpiIndDevo FROM ((Epicentro T1 INNER JOIN Documentos T2 ON T2.UndCod = T1.UndCod AND T2.TpaCod = T1.TpaCod AND T2.DocNro = T1.DocNro) INNER JOIN Usuarios T3 ON T3.UsbCod = T1.UsbCod) WHERE T1.EptNroSequ = ( ?) and T1.EpiNroTomb = ( ?) ORDER BY T1.EptNroSequ DESC, T1.EpiNroTomb ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00YI2,1,0,false,true )
					};
			}
		}

		/// <summary>
		/// Copies one fetched row into slot 0 of each buffer. Ordinals are 1-based and follow the
		/// SELECT list, while buf is 0-based, so column 1 goes to buf[0] and column 18 to buf[17].
		/// The second argument of getString is the fixed length read, for example 2 for the last
		/// column.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 11);
						((string[]) buf[5])[0] = rslt.getString(6, 80);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((string[]) buf[7])[0] = rslt.getString(8, 21);
						((string[]) buf[8])[0] = rslt.getString(9, 9);
						((string[]) buf[9])[0] = rslt.getString(10, 75);
						((string[]) buf[10])[0] = rslt.getString(11, 128);
						((DateTime[]) buf[11])[0] = rslt.getGXDateTime(12);
						((DateTime[]) buf[12])[0] = rslt.getGXDateTime(13);
						((int[]) buf[13])[0] = rslt.getInt(14);
						((short[]) buf[14])[0] = rslt.getShort(15);
						((string[]) buf[15])[0] = rslt.getString(16, 20);
						((string[]) buf[16])[0] = rslt.getString(17, 14);
						((string[]) buf[17])[0] = rslt.getString(18, 2);
						return;
			}
		}

		/// <summary>
		/// Binds the two placeholders in order. The values are unboxed as long and int, so passing
		/// other numeric types from the execute call would throw InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
			}
		}

	}

}
