/*
 * Sets up the talvinor183 page object. It gives its controls their internal names and sets default
 * properties for the form and Grid1. It also gives the page variables their starting values and
 * prepares the one data store cursor the page reads. initialize_properties calls
 * init_default_properties first. initialize resets the variables and creates the form, grid, row,
 * column and message-list objects, then binds pr_default to the talvinor183__default helper. That
 * helper defines a single SELECT on Grt003 by table code, and its three columns land in the H00EM2
 * buffers. cleanup flushes output and closes connections only when IsMain is set.
 */
using System;


using GeneXus;

using GeneXus.Application;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using GeneXus.Http;

using GeneXus.WebControls;

using Oracle.DataAccess.Client;

using System.Web;


using System.Web.UI.WebControls;



namespace GeneXus.Programs
{
	public partial class talvinor183 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Gives each form control a fixed internal name. The grid column names are not set here;
		/// initialize sets them to empty strings.
		/// </summary>
		protected void init_default_properties( )
		{
			bttButton3_Internalname = "BUTTON3";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			tblTable1_Internalname = "TABLE1";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavDatcadastramentoinicial_Internalname = "vDATCADASTRAMENTOINICIAL";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavDatcadastramentofinal_Internalname = "vDATCADASTRAMENTOFINAL";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavIndsituacao_Internalname = "vINDSITUACAO";
			tblTable3_Internalname = "TABLE3";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavUsbcod_Internalname = "vUSBCOD";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavDatretirada_Internalname = "vDATRETIRADA";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtavDscanotacoesretirada_Internalname = "vDSCANOTACOESRETIRADA";
			bttButton1_Internalname = "BUTTON1";
			tblTable2_Internalname = "TABLE2";
			Form.Internalname = "FORM";
			imgprompt_Usbcod_Internalname = "PROMPT_USBCOD";
			subGrid1_Internalname = "GRID1";
		}

		public override void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavGrdcodchave_Jsonclick = "";
			// GrdCodChave is the only grid column given Visible 0; the other twelve edit columns
			// and the selection checkbox get -1.
			edtavGrdcodchave_Visible = 0;
			edtavGrdnroduplicata_Jsonclick = "";
			edtavGrdnroduplicata_Visible = -1;
			edtavGrdnroitem_Jsonclick = "";
			edtavGrdnroitem_Visible = -1;
			edtavGrdnroexemplar_Jsonclick = "";
			edtavGrdnroexemplar_Visible = -1;
			edtavGrdcodunidadedepositaria_Jsonclick = "";
			edtavGrdcodunidadedepositaria_Visible = -1;
			edtavGrddscanotacoes_Jsonclick = "";
			edtavGrddscanotacoes_Visible = -1;
			edtavGrddatretirada_Jsonclick = "";
			edtavGrddatretirada_Visible = -1;
			edtavGrddatreserva_Jsonclick = "";
			edtavGrddatreserva_Visible = -1;
			edtavGrdnomleitor_Jsonclick = "";
			edtavGrdnomleitor_Visible = -1;
			edtavGrdcodleitor_Jsonclick = "";
			edtavGrdcodleitor_Visible = -1;
			edtavGrddatcadastramento_Jsonclick = "";
			edtavGrddatcadastramento_Visible = -1;
			edtavGrddsctitulo_Jsonclick = "";
			edtavGrddsctitulo_Visible = -1;
			edtavGrdnrodocumento_Jsonclick = "";
			edtavGrdnrodocumento_Visible = -1;
			chkavGrdindselecao.Visible = -1;
			// The selection checkbox is enabled here and, unlike the edit columns, is not set to 0
			// again in initialize.
			chkavGrdindselecao.Enabled = 1;
			cmbavIndsituacao_Jsonclick = "";
			edtavDatcadastramentofinal_Jsonclick = "";
			edtavDatcadastramentoinicial_Jsonclick = "";
			edtavDscanotacoesretirada_Jsonclick = "";
			edtavDatretirada_Jsonclick = "";
			imgprompt_Usbcod_Link = "";
			edtavUsbcod_Jsonclick = "";
			chkavGrdindselecao.Caption = "";
			// All thirteen grid edit columns get Enabled 1 here, while initialize assigns 0 to
			// each of the same thirteen.
			edtavGrdcodchave_Enabled = 1;
			edtavGrdnroduplicata_Enabled = 1;
			edtavGrdnroitem_Enabled = 1;
			edtavGrdnroexemplar_Enabled = 1;
			edtavGrdcodunidadedepositaria_Enabled = 1;
			edtavGrddscanotacoes_Enabled = 1;
			edtavGrddatretirada_Enabled = 1;
			edtavGrddatreserva_Enabled = 1;
			edtavGrdnomleitor_Enabled = 1;
			edtavGrdcodleitor_Enabled = 1;
			edtavGrddatcadastramento_Enabled = 1;
			edtavGrddsctitulo_Enabled = 1;
			edtavGrdnrodocumento_Enabled = 1;
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(16777215) ;
			Form.Caption = "Gerenciamento das doações DESATIVADO";
		}

		protected void cleanup( )
		{
			// Output is flushed before the cursors and connections close. Unlike baixaitem and
			// validaleitor, this cleanup does no commit and no exitApplication.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Strings start as empty, dates as DateTime.MinValue, and the form, grid, row, column and
		/// message-list objects are created new.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			AV50GdcDscAnotacoes = "";
			AV49GdcDatRetirada = DateTime.MinValue;
			AV54GdcIndFoiRetirado = "";
			AV53GdcDatReserva = DateTime.MinValue;
			AV47GdcCodLeitorInteressado = "";
			AV48GdcDatCadastramento = DateTime.MinValue;
			A860TgeValCont = "";
			A858TgeCodChav = "";
			A859TgeCodTabe = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			subGrid1_Linesclass = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			Grid1Column = new GXWebColumn();
			AV61GrdIndSelecao = "";
			AV67GrdDscTitulo = "";
			AV68GrdDatCadastramento = DateTime.MinValue;
			AV69GrdCodLeitor = "";
			AV70GrdNomLeitor = "";
			AV71GrdDatReserva = DateTime.MinValue;
			AV73GrdDatRetirada = DateTime.MinValue;
			AV74GrdDscAnotacoes = "";
			AV85GrdCodChave = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			chkavGrdindselecao_Internalname = "";
			edtavGrdnrodocumento_Internalname = "";
			edtavGrddsctitulo_Internalname = "";
			edtavGrddatcadastramento_Internalname = "";
			edtavGrdcodleitor_Internalname = "";
			edtavGrdnomleitor_Internalname = "";
			edtavGrddatreserva_Internalname = "";
			edtavGrddatretirada_Internalname = "";
			edtavGrddscanotacoes_Internalname = "";
			edtavGrdcodunidadedepositaria_Internalname = "";
			edtavGrdnroexemplar_Internalname = "";
			edtavGrdnroitem_Internalname = "";
			edtavGrdnroduplicata_Internalname = "";
			edtavGrdcodchave_Internalname = "";
			AV77IndSituacao = "";
			GXCCtl = "";
			Gx_date = DateTime.MinValue;
			AV80OrigemLista = "";
			AV75DatCadastramentoInicial = DateTime.MinValue;
			AV76DatCadastramentoFinal = DateTime.MinValue;
			AV79UsbCod = "";
			AV81DatRetirada = DateTime.MinValue;
			AV82DscAnotacoesRetirada = "";
			Gx_msg = "";
			AV32UsuCodCorr = "";
			AV34UsuTipAcesso = "";
			AV14IndLiber = "";
			AV60TgeCodTabela = "";
			scmdbuf = "";
			// Each cursor buffer is a one-element array that getResults refills in place with the
			// current row, so readers take element 0.
			H00EM2_A859TgeCodTabe = new string[] {""} ;
			H00EM2_A860TgeValCont = new string[] {""} ;
			H00EM2_A858TgeCodChav = new string[] {""} ;
			AV51TgeValConteudo = "";
			AV78IndRegAceito = "";
			AV28TemErro = "";
			AV84IndSelecionou = "";
			AV87DscMotivoBaixa = "";
			AV52TipFuncao = "";
			AV86TgeCodChave = "";
			ClassString = "";
			StyleString = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			TempTags = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			GXt_char13 = "";
			lblTextblock6_Jsonclick = "";
			bttButton3_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton4_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			Grid1Row = new GXWebRow();
			ROClassString = "";
			GXt_char14 = "";
			GXt_char15 = "";
			// Binds cursor 0 of talvinor183__default to the buffers above in SELECT column order:
			// TgeCodTabe, TgeValCont, TgeCodChav.
			pr_default = new DataStoreProvider(context, new talvinor183__default(),
				new Object[][] {
					new Object[] {
					H00EM2_A859TgeCodTabe, H00EM2_A860TgeValCont, H00EM2_A858TgeCodChav
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( ) ;
			Gx_date = DateTimeUtil.Today( ) ;
			// Resets the context error code to 0.
			context.Gx_err = 0;
			// Disables all thirteen grid edit columns; the chkavGrdindselecao checkbox is not in
			// this list and keeps the value it had.
			edtavGrdnrodocumento_Enabled = 0;
			edtavGrddsctitulo_Enabled = 0;
			edtavGrddatcadastramento_Enabled = 0;
			edtavGrdcodleitor_Enabled = 0;
			edtavGrdnomleitor_Enabled = 0;
			edtavGrddatreserva_Enabled = 0;
			edtavGrddatretirada_Enabled = 0;
			edtavGrddscanotacoes_Enabled = 0;
			edtavGrdcodunidadedepositaria_Enabled = 0;
			edtavGrdnroexemplar_Enabled = 0;
			edtavGrdnroitem_Enabled = 0;
			edtavGrdnroduplicata_Enabled = 0;
			edtavGrdcodchave_Enabled = 0;
		}

	}

	/// <summary>
	/// Holds the SQL, parameter description and bindings for the page's only cursor, H00EM2.
	/// </summary>
	public class talvinor183__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built once, on the first getCursors call, and then shared by
			// every instance.
			if ( def == null )
			{
				Object[] prmH00EM2;
				 // AV60TgeCodTabela is sent as a 10-character Char, the same width getResults uses
				 // to read TgeCodTabe back.
				 prmH00EM2 = new Object[] {
				new Object[] {"AV60TgeCodTabela",OracleDbType.Char,10,0}
				} ;
				// Only rows for one table code come back, ordered by TgeCodTabe and then
				// TgeCodChav, so the page gets them in key order for that table.
				def= new CursorDef[] {
					new CursorDef("H00EM2", "SELECT TgeCodTabe, TgeValCont, TgeCodChav FROM Grt003 WHERE TgeCodTabe = :AV60TgeCodTabela ORDER BY TgeCodTabe, TgeCodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EM2,10, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the current row into element 0 of each buffer, in SELECT column order,
				// with lengths 10, 200 and 30. The next fetch overwrites them.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((String[]) buf[1])[0] = rslt.getString(2, 200);
					((String[]) buf[2])[0] = rslt.getString(3, 30);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The single placeholder is bound from parms[0], which must be the table code
					// as a string.
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
			}
		}

	}

}
