/*
 * Sets up a web component that shows a read-only grid whose rows carry a month, a year, a fascicle
 * type, a reference and 31 day cells. `initialize` gives every field a non-null default, allocates
 * the one-row fetch buffers and binds them to a data store with two queries, then disables every
 * display control. `initialize_properties` first assigns each control's prefixed internal name
 * through `init_default_properties`, then sets visibility, enabled flags, captions and the grid's
 * style. For each grid row, `init_web_controls` names and fills the fascicle-type combo, and
 * `sendsecurityrow_232` hashes the row's month, year and day values into a hidden field. `cleanup`
 * flushes output and closes database connections only for the main object.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Printer.Pdf;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class quariren051 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds one hash per grid row: the row's month, year and 31 day values are gathered as
		/// text into `forbiddenHiddens`, hashed together with the session key, and written as a
		/// hidden field whose name contains the row index `sGXsfl_23_idx`.
		/// </summary>
		protected void sendsecurityrow_232( )
		{
			// The key is decrypted from the GX_SESSION_ID cookie with the server key, so the same
			// row values give a different hash in each session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt includes the prefix, grid number 23, the row index and the component name,
			// so equal values in two rows still hash differently; with an empty prefix and row
			// index X the salt is "hsh_23_XQuariRen051".
			forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_"+"23"+"_"+sGXsfl_23_idx+"QuariRen051");
			// Month and year are turned into text with the pictures "Z9" and "ZZZ9", because the
			// hash input is the string form of these properties.
			forbiddenHiddens.Add("MesAtual", context.localUtil.Format( (decimal)(AV70MesAtual), "Z9"));
			forbiddenHiddens.Add("AnoAtual", context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9"));
			// Each day value is right-trimmed, so trailing blanks in a cell do not change the
			// hash.
			forbiddenHiddens.Add("dia01", StringUtil.RTrim( context.localUtil.Format( AV23dia01, "")));
			forbiddenHiddens.Add("dia02", StringUtil.RTrim( context.localUtil.Format( AV24dia02, "")));
			forbiddenHiddens.Add("dia03", StringUtil.RTrim( context.localUtil.Format( AV25dia03, "")));
			forbiddenHiddens.Add("dia04", StringUtil.RTrim( context.localUtil.Format( AV26dia04, "")));
			forbiddenHiddens.Add("dia05", StringUtil.RTrim( context.localUtil.Format( AV27dia05, "")));
			forbiddenHiddens.Add("dia06", StringUtil.RTrim( context.localUtil.Format( AV28dia06, "")));
			forbiddenHiddens.Add("dia07", StringUtil.RTrim( context.localUtil.Format( AV29dia07, "")));
			forbiddenHiddens.Add("dia08", StringUtil.RTrim( context.localUtil.Format( AV30dia08, "")));
			forbiddenHiddens.Add("dia09", StringUtil.RTrim( context.localUtil.Format( AV31dia09, "")));
			forbiddenHiddens.Add("dia10", StringUtil.RTrim( context.localUtil.Format( AV32dia10, "")));
			forbiddenHiddens.Add("dia11", StringUtil.RTrim( context.localUtil.Format( AV33dia11, "")));
			forbiddenHiddens.Add("dia12", StringUtil.RTrim( context.localUtil.Format( AV34dia12, "")));
			forbiddenHiddens.Add("dia13", StringUtil.RTrim( context.localUtil.Format( AV35dia13, "")));
			forbiddenHiddens.Add("dia14", StringUtil.RTrim( context.localUtil.Format( AV36dia14, "")));
			forbiddenHiddens.Add("dia15", StringUtil.RTrim( context.localUtil.Format( AV37dia15, "")));
			forbiddenHiddens.Add("dia16", StringUtil.RTrim( context.localUtil.Format( AV38dia16, "")));
			forbiddenHiddens.Add("dia17", StringUtil.RTrim( context.localUtil.Format( AV39dia17, "")));
			forbiddenHiddens.Add("dia18", StringUtil.RTrim( context.localUtil.Format( AV40dia18, "")));
			forbiddenHiddens.Add("dia19", StringUtil.RTrim( context.localUtil.Format( AV41dia19, "")));
			forbiddenHiddens.Add("dia20", StringUtil.RTrim( context.localUtil.Format( AV42dia20, "")));
			forbiddenHiddens.Add("dia21", StringUtil.RTrim( context.localUtil.Format( AV43dia21, "")));
			forbiddenHiddens.Add("dia22", StringUtil.RTrim( context.localUtil.Format( AV44dia22, "")));
			forbiddenHiddens.Add("dia23", StringUtil.RTrim( context.localUtil.Format( AV45dia23, "")));
			forbiddenHiddens.Add("dia24", StringUtil.RTrim( context.localUtil.Format( AV46dia24, "")));
			forbiddenHiddens.Add("dia25", StringUtil.RTrim( context.localUtil.Format( AV47dia25, "")));
			forbiddenHiddens.Add("dia26", StringUtil.RTrim( context.localUtil.Format( AV48dia26, "")));
			forbiddenHiddens.Add("dia27", StringUtil.RTrim( context.localUtil.Format( AV49dia27, "")));
			forbiddenHiddens.Add("dia28", StringUtil.RTrim( context.localUtil.Format( AV50dia28, "")));
			forbiddenHiddens.Add("dia29", StringUtil.RTrim( context.localUtil.Format( AV51dia29, "")));
			forbiddenHiddens.Add("dia30", StringUtil.RTrim( context.localUtil.Format( AV52dia30, "")));
			forbiddenHiddens.Add("dia31", StringUtil.RTrim( context.localUtil.Format( AV53dia31, "")));
			// The field name is the salt without the "QuariRen051" suffix, so each row gets its
			// own hidden hash field.
			GxWebStd.gx_hidden_field( context, sPrefix+"hsh"+"_"+"23"+"_"+sGXsfl_23_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Writes every hashed name and value as JSON to the info log, one entry per row sent.
			GXUtil.WriteLogInfo("quariren051:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void init_web_controls( )
		{
			// The row index is appended so that each grid row's combo gets a distinct control
			// name, for example "vTIPFASCIATUAL_" followed by the index.
			GXCCtl = "vTIPFASCIATUAL_" + sGXsfl_23_idx;
			cmbavTipfasciatual.Name = GXCCtl;
			cmbavTipfasciatual.WebTags = "";
			cmbavTipfasciatual.addItem("N", "Normal", 0);
			cmbavTipfasciatual.addItem("E", "Especial", 0);
			cmbavTipfasciatual.addItem("S", "Suplementar", 0);
			cmbavTipfasciatual.addItem("I", "Índice", 0);
			if ( cmbavTipfasciatual.ItemCount > 0 )
			{
			}
		}

		/// <summary>
		/// Every internal name is `sPrefix` plus a fixed id, so instances placed with different
		/// prefixes on one page do not produce clashing control names.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTexttitle_Internalname = sPrefix+"TEXTTITLE";
			lblPeriodico_Internalname = sPrefix+"PERIODICO";
			edtavPerdeslong_Internalname = sPrefix+"vPERDESLONG";
			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
			edtavDscperiodicidade_Internalname = sPrefix+"vDSCPERIODICIDADE";
			tblTable2_Internalname = sPrefix+"TABLE2";
			cmbavTipfasciatual_Internalname = sPrefix+"vTIPFASCIATUAL";
			edtavMesatual_Internalname = sPrefix+"vMESATUAL";
			edtavAnoatual_Internalname = sPrefix+"vANOATUAL";
			edtavReferenc_Internalname = sPrefix+"vREFERENC";
			edtavDia01_Internalname = sPrefix+"vDIA01";
			edtavDia02_Internalname = sPrefix+"vDIA02";
			edtavDia03_Internalname = sPrefix+"vDIA03";
			edtavDia04_Internalname = sPrefix+"vDIA04";
			edtavDia05_Internalname = sPrefix+"vDIA05";
			edtavDia06_Internalname = sPrefix+"vDIA06";
			edtavDia07_Internalname = sPrefix+"vDIA07";
			edtavDia08_Internalname = sPrefix+"vDIA08";
			edtavDia09_Internalname = sPrefix+"vDIA09";
			edtavDia10_Internalname = sPrefix+"vDIA10";
			edtavDia11_Internalname = sPrefix+"vDIA11";
			edtavDia12_Internalname = sPrefix+"vDIA12";
			edtavDia13_Internalname = sPrefix+"vDIA13";
			edtavDia14_Internalname = sPrefix+"vDIA14";
			edtavDia15_Internalname = sPrefix+"vDIA15";
			edtavDia16_Internalname = sPrefix+"vDIA16";
			edtavDia17_Internalname = sPrefix+"vDIA17";
			edtavDia18_Internalname = sPrefix+"vDIA18";
			edtavDia19_Internalname = sPrefix+"vDIA19";
			edtavDia20_Internalname = sPrefix+"vDIA20";
			edtavDia21_Internalname = sPrefix+"vDIA21";
			edtavDia22_Internalname = sPrefix+"vDIA22";
			edtavDia23_Internalname = sPrefix+"vDIA23";
			edtavDia24_Internalname = sPrefix+"vDIA24";
			edtavDia25_Internalname = sPrefix+"vDIA25";
			edtavDia26_Internalname = sPrefix+"vDIA26";
			edtavDia27_Internalname = sPrefix+"vDIA27";
			edtavDia28_Internalname = sPrefix+"vDIA28";
			edtavDia29_Internalname = sPrefix+"vDIA29";
			edtavDia30_Internalname = sPrefix+"vDIA30";
			edtavDia31_Internalname = sPrefix+"vDIA31";
			divMaintable_Internalname = sPrefix+"MAINTABLE";
			Form.Internalname = sPrefix+"FORM";
			subSubfile1_Internalname = sPrefix+"SUBFILE1";
		}

		public override void initialize_properties( )
		{
			// The default theme is set only when the component has no prefix; a prefixed instance
			// leaves the theme alone.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("MultiAcervo");
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
			}
			// Runs first so that the internal names exist before the following defaults are
			// applied to the controls.
			init_default_properties();
			edtavDia31_Jsonclick = "";
			// Day cells and the reference start with Visible -1, while year, month and the type
			// combo start at 0.
			edtavDia31_Visible = -1;
			edtavDia30_Jsonclick = "";
			edtavDia30_Visible = -1;
			edtavDia29_Jsonclick = "";
			edtavDia29_Visible = -1;
			edtavDia28_Jsonclick = "";
			edtavDia28_Visible = -1;
			edtavDia27_Jsonclick = "";
			edtavDia27_Visible = -1;
			edtavDia26_Jsonclick = "";
			edtavDia26_Visible = -1;
			edtavDia25_Jsonclick = "";
			edtavDia25_Visible = -1;
			edtavDia24_Jsonclick = "";
			edtavDia24_Visible = -1;
			edtavDia23_Jsonclick = "";
			edtavDia23_Visible = -1;
			edtavDia22_Jsonclick = "";
			edtavDia22_Visible = -1;
			edtavDia21_Jsonclick = "";
			edtavDia21_Visible = -1;
			edtavDia20_Jsonclick = "";
			edtavDia20_Visible = -1;
			edtavDia19_Jsonclick = "";
			edtavDia19_Visible = -1;
			edtavDia18_Jsonclick = "";
			edtavDia18_Visible = -1;
			edtavDia17_Jsonclick = "";
			edtavDia17_Visible = -1;
			edtavDia16_Jsonclick = "";
			edtavDia16_Visible = -1;
			edtavDia15_Jsonclick = "";
			edtavDia15_Visible = -1;
			edtavDia14_Jsonclick = "";
			edtavDia14_Visible = -1;
			edtavDia13_Jsonclick = "";
			edtavDia13_Visible = -1;
			edtavDia12_Jsonclick = "";
			edtavDia12_Visible = -1;
			edtavDia11_Jsonclick = "";
			edtavDia11_Visible = -1;
			edtavDia10_Jsonclick = "";
			edtavDia10_Visible = -1;
			edtavDia09_Jsonclick = "";
			edtavDia09_Visible = -1;
			edtavDia08_Jsonclick = "";
			edtavDia08_Visible = -1;
			edtavDia07_Jsonclick = "";
			edtavDia07_Visible = -1;
			edtavDia06_Jsonclick = "";
			edtavDia06_Visible = -1;
			edtavDia05_Jsonclick = "";
			edtavDia05_Visible = -1;
			edtavDia04_Jsonclick = "";
			edtavDia04_Visible = -1;
			edtavDia03_Jsonclick = "";
			edtavDia03_Visible = -1;
			edtavDia02_Jsonclick = "";
			edtavDia02_Visible = -1;
			edtavDia01_Jsonclick = "";
			edtavDia01_Visible = -1;
			edtavReferenc_Jsonclick = "";
			edtavReferenc_Visible = -1;
			edtavAnoatual_Jsonclick = "";
			edtavAnoatual_Visible = 0;
			edtavMesatual_Jsonclick = "";
			edtavMesatual_Visible = 0;
			cmbavTipfasciatual_Jsonclick = "";
			cmbavTipfasciatual.Visible = 0;
			edtavDscperiodicidade_Jsonclick = "";
			// `initialize` sets these same Enabled flags to 0, so the final state depends on which
			// of the two methods runs later.
			edtavDscperiodicidade_Enabled = 1;
			edtavPerdeslong_Jsonclick = "";
			edtavPerdeslong_Enabled = 1;
			lblPeriodico_Caption = "Periódico:";
			subSubfile1_Allowcollapsing = 0;
			subSubfile1_Allowselection = 0;
			subSubfile1_Header = "";
			edtavDia31_Enabled = 1;
			edtavDia30_Enabled = 1;
			edtavDia29_Enabled = 1;
			edtavDia28_Enabled = 1;
			edtavDia27_Enabled = 1;
			edtavDia26_Enabled = 1;
			edtavDia25_Enabled = 1;
			edtavDia24_Enabled = 1;
			edtavDia23_Enabled = 1;
			edtavDia22_Enabled = 1;
			edtavDia21_Enabled = 1;
			edtavDia20_Enabled = 1;
			edtavDia19_Enabled = 1;
			edtavDia18_Enabled = 1;
			edtavDia17_Enabled = 1;
			edtavDia16_Enabled = 1;
			edtavDia15_Enabled = 1;
			edtavDia14_Enabled = 1;
			edtavDia13_Enabled = 1;
			edtavDia12_Enabled = 1;
			edtavDia11_Enabled = 1;
			edtavDia10_Enabled = 1;
			edtavDia09_Enabled = 1;
			edtavDia08_Enabled = 1;
			edtavDia07_Enabled = 1;
			edtavDia06_Enabled = 1;
			edtavDia05_Enabled = 1;
			edtavDia04_Enabled = 1;
			edtavDia03_Enabled = 1;
			edtavDia02_Enabled = 1;
			edtavDia01_Enabled = 1;
			edtavReferenc_Enabled = 1;
			edtavAnoatual_Enabled = 1;
			edtavMesatual_Enabled = 1;
			cmbavTipfasciatual.Enabled = 1;
			// Sets the grid's CSS class and the title caption; the back color style of 0 is left
			// as given.
			subSubfile1_Class = "MultiAcervo_GridListagem";
			subSubfile1_Backcolorstyle = 0;
			lblTexttitle_Caption = "Coleção";
			if ( StringUtil.Len( sPrefix) == 0 )
			{
			}
		}

		/// <summary>
		/// Returns false, so this component does not declare single-page-application support.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
			// Registers the metadata for the Validv_Dia31 handler with empty input and output
			// parameter lists; the two fragments together form one descriptor string.
			setEventMetadata("NULL","{handler:'Validv_Dia31',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Buffered output is flushed before cursors and connections are closed.
			flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when `IsMain` is true; otherwise this component leaves
			// them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Empty, so closing cursors does nothing here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Gives every string field "" and every date `DateTime.MinValue`, so no field is null
			// when events or rendering read it.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			A105DitDatPubl = DateTime.MinValue;
			AV15DataNula = DateTime.MinValue;
			A488DitTipFasc = "";
			A487DitNroVolu = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			AV83TidIndModoPublicacao = "";
			AV64IdItem = "";
			AV58DscMes = "";
			AV65IdVolume = "";
			GX_FocusControl = "";
			lblTexttitle_Jsonclick = "";
			// The grid container and its column object are created once here and are reused across
			// rows.
			Subfile1Container = new GXWebGrid( context);
			sStyleString = "";
			subSubfile1_Linesclass = "";
			Subfile1Column = new GXWebColumn();
			AV87TipFasciAtual = "";
			AV78Referenc = "";
			AV23dia01 = "";
			AV24dia02 = "";
			AV25dia03 = "";
			AV26dia04 = "";
			AV27dia05 = "";
			AV28dia06 = "";
			AV29dia07 = "";
			AV30dia08 = "";
			AV31dia09 = "";
			AV32dia10 = "";
			AV33dia11 = "";
			AV34dia12 = "";
			AV35dia13 = "";
			AV36dia14 = "";
			AV37dia15 = "";
			AV38dia16 = "";
			AV39dia17 = "";
			AV40dia18 = "";
			AV41dia19 = "";
			AV42dia20 = "";
			AV43dia21 = "";
			AV44dia22 = "";
			AV45dia23 = "";
			AV46dia24 = "";
			AV47dia25 = "";
			AV48dia26 = "";
			AV49dia27 = "";
			AV50dia28 = "";
			AV51dia29 = "";
			AV52dia30 = "";
			AV53dia31 = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV75PerDesLong = "";
			AV59DscPeriodicidade = "";
			AV11CodPeriodicidade = "";
			scmdbuf = "";
			// Single-element arrays act as fetch buffers that hold one row at a time; H006P2
			// carries five columns and H006P3 eleven.
			H006P2_A1TidCod = new string[] {""} ;
			H006P2_A5DocNro = new int[1] ;
			H006P2_A15DocIndRote = new string[] {""} ;
			H006P2_A945TidIndModo = new string[] {""} ;
			H006P2_A500DocDesL1Ti = new string[] {""} ;
			A1TidCod = "";
			A15DocIndRote = "";
			A945TidIndModo = "";
			A500DocDesL1Ti = "";
			AV89CodIdiomaLeitor = "";
			// The collection and item objects are created with the context, the SDT name
			// "SdtItensDaColecao" and the module "Multiacervo".
			AV80SdtRowDadosColecao = new GXBaseCollection<SdtSdtItensDaColecao>( context, "SdtItensDaColecao", "Multiacervo");
			H006P3_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			H006P3_A17DoeNroSequ = new short[1] ;
			H006P3_A16UndCod = new short[1] ;
			H006P3_A5DocNro = new int[1] ;
			H006P3_A488DitTipFasc = new string[] {""} ;
			H006P3_A22DvoNroVolu = new int[1] ;
			H006P3_A487DitNroVolu = new string[] {""} ;
			H006P3_A486DitNroTomo = new string[] {""} ;
			H006P3_A489DitValExte = new string[] {""} ;
			H006P3_A483DitAnoEdic = new string[] {""} ;
			H006P3_A485DitNroEdic = new string[] {""} ;
			AV55DitTipFasciculo = "";
			AV67IndImprimeNroItem = "";
			AV68IndImprimePeriodo = "";
			AV79SdtItemDadosColecao = new SdtSdtItensDaColecao(context);
			AV76PrimeiraVez = "";
			// Holds 31 slots. The loop counts from 1 while the array index starts at 0, so GX_I=1
			// clears AV22Dia[0] and GX_I=31 clears AV22Dia[30].
			AV22Dia = new string [31] ;
			GX_I = 1;
			while ( GX_I <= 31 )
			{
				AV22Dia[GX_I-1] = "";
				GX_I = (short)(GX_I+1);
			}
			lblPeriodico_Jsonclick = "";
			TempTags = "";
			lblTextblock1_Jsonclick = "";
			// Two separate message lists are created, one named Back and one named Lcl.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV56DocNro = "";
			sCtrlAV88UndCod = "";
			sCtrlAV57DoeNroSequencia = "";
			Subfile1Row = new GXWebRow();
			GXCCtl = "";
			ROClassString = "";
			// The buffer groups are bound by position: entry 0 is H006P2 and entry 1 is H006P3.
			// Inside each group, the order of the arrays must match the column order of the
			// matching query in `quariren051__default`.
			pr_default = new DataStoreProvider(context, new quariren051__default(),
				new Object[][] {
					new Object[] {
					H006P2_A1TidCod, H006P2_A5DocNro, H006P2_A15DocIndRote, H006P2_A945TidIndModo, H006P2_A500DocDesL1Ti
					}
					, new Object[] {
					H006P3_A105DitDatPubl, H006P3_A17DoeNroSequ, H006P3_A16UndCod, H006P3_A5DocNro, H006P3_A488DitTipFasc, H006P3_A22DvoNroVolu, H006P3_A487DitNroVolu, H006P3_A486DitNroTomo, H006P3_A489DitValExte, H006P3_A483DitAnoEdic,
					H006P3_A485DitNroEdic
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Every display field, the type combo and all 31 day cells are disabled, so the grid
			// is output-only; this overrides the Enabled = 1 values from `initialize_properties`
			// if that method ran earlier.
			edtavPerdeslong_Enabled = 0;
			edtavDscperiodicidade_Enabled = 0;
			cmbavTipfasciatual.Enabled = 0;
			edtavMesatual_Enabled = 0;
			edtavAnoatual_Enabled = 0;
			edtavReferenc_Enabled = 0;
			edtavDia01_Enabled = 0;
			edtavDia02_Enabled = 0;
			edtavDia03_Enabled = 0;
			edtavDia04_Enabled = 0;
			edtavDia05_Enabled = 0;
			edtavDia06_Enabled = 0;
			edtavDia07_Enabled = 0;
			edtavDia08_Enabled = 0;
			edtavDia09_Enabled = 0;
			edtavDia10_Enabled = 0;
			edtavDia11_Enabled = 0;
			edtavDia12_Enabled = 0;
			edtavDia13_Enabled = 0;
			edtavDia14_Enabled = 0;
			edtavDia15_Enabled = 0;
			edtavDia16_Enabled = 0;
			edtavDia17_Enabled = 0;
			edtavDia18_Enabled = 0;
			edtavDia19_Enabled = 0;
			edtavDia20_Enabled = 0;
			edtavDia21_Enabled = 0;
			edtavDia22_Enabled = 0;
			edtavDia23_Enabled = 0;
			edtavDia24_Enabled = 0;
			edtavDia25_Enabled = 0;
			edtavDia26_Enabled = 0;
			edtavDia27_Enabled = 0;
			edtavDia28_Enabled = 0;
			edtavDia29_Enabled = 0;
			edtavDia30_Enabled = 0;
			edtavDia31_Enabled = 0;
		}

	}
}
