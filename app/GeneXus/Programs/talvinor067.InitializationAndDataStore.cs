/*
               File: talvinor067
        Description: Emprestimo - Front Office
       Generated on: May 12, 2020 17:55:27.37
       Program type: Main program
*/
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Utils;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class talvinor067 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets every field of the page to an empty string, MinValue date, new collection or zero
		/// before any event is handled, so values from an earlier request are not carried over. It
		/// then builds the data store provider over the query buffers and marks the screen's input
		/// controls as not editable.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			GXKey = "" ;
			forbiddenHiddens = new GXProperties();
			AV124ScrTipEntrega = "" ;
			AV79ScrNomPrimeiroTituloEmprestado = "" ;
			AV81ScrNomSegundoTituloEmprestado = "" ;
			AV82ScrNomTerceiroTituloEmprestado = "" ;
			AV80ScrNomQuartoTituloEmprestado = "" ;
			AV56IndPossuiEmprestimos = "" ;
			AV55IndPossuiAtrasos = "" ;
			AV64MsgAviso = "" ;
			GX_FocusControl = "" ;
			Form = new GXWebForm();
			sPrefix = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			bttButton10_Jsonclick = "" ;
			bttButton9_Jsonclick = "" ;
			bttButton8_Jsonclick = "" ;
			bttButton7_Jsonclick = "" ;
			AV40FotoBitMap = "" ;
			AV132Fotobitmap_GXI = "" ;
			sImgUrl = "" ;
			GridContainer = new GXWebGrid( context);
			sStyleString = "" ;
			subGrid_Linesclass = "" ;
			GridColumn = new GXWebColumn();
			// DateTime.MinValue serves as the "no date" value for every date field here, including
			// each element of the date arrays below.
			AV41GrdDatDevolucaoPrevista = DateTime.MinValue;
			AV44GrdTipEmprestimo = "" ;
			AV42GrdDscTituloMensagem = "" ;
			AV18DatDevEspecial = DateTime.MinValue;
			AV103UsuCodResponsavel = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV78ScrIndConfirmarRetirada = "" ;
			hsh = "" ;
			AV96UsbCod = "" ;
			AV98UsbNom = "" ;
			AV94TiuDes = "" ;
			AV90TipEmprestimo = "" ;
			AV77ScrDscTipoEmprestimo = "" ;
			AV19DatRetirada = DateTime.MinValue;
			AV68NroTomboEditado = "" ;
			AV27DscItensEmprestados = "" ;
			AV26DscItemAtrasado = "" ;
			AV28DscMultasEmAberto = "" ;
			AV101UsuCodCorr = "" ;
			// The session comes from the current context, so this variable is bound to the
			// caller's HTTP session.
			AV84Sessao = context.GetSession();
			AV70PathFotoLeitor = "" ;
			AV61IndVinculaLocal = "" ;
			scmdbuf = "" ;
			// One-element arrays are output buffers: when a row of query H007O2 is fetched,
			// getResults writes each column into index 0 of its array.
			H007O2_A52UsbCod = new string[] {""} ;
			H007O2_A888UsbNom = new string[] {""} ;
			H007O2_A51TiuCod = new string[] {""} ;
			H007O2_A956TiuDes = new string[] {""} ;
			H007O2_A966TiuTipReti = new string[] {""} ;
			A52UsbCod = "" ;
			A888UsbNom = "" ;
			A51TiuCod = "" ;
			A956TiuDes = "" ;
			A966TiuTipReti = "" ;
			AV93TiuCod = "" ;
			AV126TiuTipRetiradaExemplares = "" ;
			AV32DthNula = DateTime.MinValue;
			AV100UsnValRecuperacao = "" ;
			// The two 400-element arrays are parallel: the same index holds a number and its date.
			AV115Vt1Tombo = new int [400] ;
			AV114Vt1DatDevPrevista = new DateTime [400] ;
			// GX_I runs from 1 to 400 and writes index GX_I-1, so every slot from 0 to 399 is set;
			// for example, GX_I = 1 clears index 0 and GX_I = 400 clears index 399.
			for ( GX_I = 1 ; GX_I <= 400 ; GX_I++ )
			{
				AV114Vt1DatDevPrevista[GX_I-1] = DateTime.MinValue;
			}
			AV58IndTemSuspensao = "" ;
			AV125MsgSuspensao = "" ;
			AV116Window = new GXWindow();
			// The four 99-element arrays are parallel; each of the following loops fills all 99
			// slots with the same 1-based counter.
			AV112VetNroTombo = new int [99] ;
			AV110VetDatDevolucao = new DateTime [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV110VetDatDevolucao[GX_I-1] = DateTime.MinValue;
			}
			AV111VetDscTitulo = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV111VetDscTitulo[GX_I-1] = "";
			}
			AV113VetTipEmprestimo = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV113VetTipEmprestimo[GX_I-1] = "";
			}
			AV87TemErro = "" ;
			Gx_msg = "" ;
			AV52IndLeitorLiberado = "" ;
			AV62Mensagem = "" ;
			AV22DocDesL1Titulo = "" ;
			// Buffers for query H007O3. Each bool array starting with n is set by wasNull and
			// records whether the matching nullable column had no value, so its string or short
			// buffer should not be read as real data.
			H007O3_A24CaeCod = new short[1] ;
			H007O3_A23DvoNroTomo = new short[1] ;
			H007O3_A22DvoNroVolu = new int[1] ;
			H007O3_A17DoeNroSequ = new short[1] ;
			H007O3_A16UndCod = new short[1] ;
			H007O3_A5DocNro = new int[1] ;
			H007O3_A27DvoNroTomb = new int[1] ;
			H007O3_A1066CaeIndAcum = new string[] {""} ;
			H007O3_n1066CaeIndAcum = new bool[] {false} ;
			H007O3_A190CaeNom = new string[] {""} ;
			H007O3_A33DvoCodUnid = new short[1] ;
			H007O3_n33DvoCodUnid = new bool[] {false} ;
			H007O3_A34DvoTipSitu = new string[] {""} ;
			H007O3_n34DvoTipSitu = new bool[] {false} ;
			H007O3_A390CaeCampo1L = new string[] {""} ;
			A1066CaeIndAcum = "" ;
			A190CaeNom = "" ;
			A34DvoTipSitu = "" ;
			A390CaeCampo1L = "" ;
			AV8CaeIndAcumulaQuantidade = "" ;
			AV13CaeNom = "" ;
			AV36DvoTipSituacaoEntreBibliotecas = "" ;
			AV11CaeIndPedeConfirmacaoNoEmprestimo = "" ;
			AV9CaeIndArredondar = "" ;
			AV12CaeIndPodeReservar = "" ;
			AV10CaeIndDispensaAutenticacao = "" ;
			AV119CaeIndZeraRenovacaoNaBiblioteca = "" ;
			AV121CaeIndQuarentena = "" ;
			AV48IndDeveChecarPendencias = "" ;
			AV54IndPodeEmprestar = "" ;
			AV128DscMensagemHistoricoEmprestimo = "" ;
			AV14CfgValCont = "" ;
			AV17DatChar10 = "" ;
			AV20DatVeriRes = DateTime.MinValue;
			AV88TemErroItem = "" ;
			AV92TipFuncao = "" ;
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			GXt_dtime5 = (DateTime)(DateTime.MinValue);
			AV37EpiTipPrazo = "" ;
			AV49IndEmprestimoComErro = "" ;
			AV118TipSaidaComprovante = "" ;
			AV25DscDevolucaoPrevista = "" ;
			GXt_char1 = "" ;
			AV16CvdValConteudo = "" ;
			AV21DisTipEntidadeExterna = "" ;
			AV76ScdCodEntidade = "" ;
			AV30DscTitulo = "" ;
			AV29DscSubtitulo = "" ;
			AV6Agora = (DateTime)(DateTime.MinValue);
			AV73PrimeiraVez = "" ;
			lblBotaoleitor_Jsonclick = "" ;
			lblTextblock5_Jsonclick = "" ;
			lblTextblock4_Jsonclick = "" ;
			lblTextblock7_Jsonclick = "" ;
			lblTextblock6_Jsonclick = "" ;
			bttCabecalhoaplicacao_voltar_Jsonclick = "" ;
			bttCabecalhoaplicacao_help_Jsonclick = "" ;
			bttCabecalhoaplicacao_refresh_Jsonclick = "" ;
			lblCabecalhoaplicacao_textblock1_Jsonclick = "" ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GridRow = new GXWebRow();
			ROClassString = "" ;
			GXCCtl = "" ;
			// The buffer groups are passed in cursor order: the first group belongs to cursor 0
			// (H007O2) and the second to cursor 1 (H007O3). Inside a group, the position of each
			// array must match the buf index used in getResults, or values land in the wrong
			// field.
			pr_default = new DataStoreProvider(context, new talvinor067__default(),
				new Object[][] {
					new Object[] {
					H007O2_A52UsbCod, H007O2_A888UsbNom, H007O2_A51TiuCod, H007O2_A956TiuDes, H007O2_A966TiuTipReti
					}
					, new Object[] {
					H007O3_A24CaeCod, H007O3_A23DvoNroTomo, H007O3_A22DvoNroVolu, H007O3_A17DoeNroSequ, H007O3_A16UndCod, H007O3_A5DocNro, H007O3_A27DvoNroTomb, H007O3_A1066CaeIndAcum, H007O3_n1066CaeIndAcum, H007O3_A190CaeNom,
					H007O3_A33DvoCodUnid, H007O3_n33DvoCodUnid, H007O3_A34DvoTipSitu, H007O3_n34DvoTipSitu, H007O3_A390CaeCampo1L
					}
				}
			);
			// Clears the context error code before any query runs.
			context.Gx_err = 0;
			// An Enabled value of 0 makes the control read-only, so the user can view these fields
			// but not edit them.
			edtavUsbcod_Enabled = 0;
			edtavUsbnom_Enabled = 0;
			edtavUsucoduniddepositaria_Enabled = 0;
			edtavTiudes_Enabled = 0;
			edtavEptnrosequencia_Enabled = 0;
			edtavTipemprestimo_Enabled = 0;
			edtavScrdsctipoemprestimo_Enabled = 0;
			edtavDatretirada_Enabled = 0;
			edtavScrtipentrega_Enabled = 0;
			edtavGrdnrotombo_Enabled = 0;
			edtavGrddatdevolucaoprevista_Enabled = 0;
			cmbavGrdtipemprestimo.Enabled = 0;
			edtavGrddsctitulomensagem_Enabled = 0;
			edtavDatdevespecial_Enabled = 0;
			edtavDscitensemprestados_Enabled = 0;
			edtavDscitematrasado_Enabled = 0;
			edtavDscmultasemaberto_Enabled = 0;
			edtavScrnomprimeirotituloemprestado_Enabled = 0;
			edtavScrnomsegundotituloemprestado_Enabled = 0;
			edtavScrnomterceirotituloemprestado_Enabled = 0;
			edtavScrnomquartotituloemprestado_Enabled = 0;
		}

	}

	/// <summary>
	/// Holds the SQL, the parameter layout and the column reading for the page's two queries. The
	/// provider calls getCursors, setParameters and getResults with the cursor index 0 or 1.
	/// </summary>
	public class talvinor067__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are shared by every instance and built only on the
		/// first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def stays null until the first call.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0]) ,
			 new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter entry gives a name, a GX type and two size values. The name
				// matches the placeholder in the SQL below.
				Object[] prmH007O2;
				 prmH007O2 = new Object[] {
				new Object[] {"AV96UsbCod",GXType.NVarChar,14,0}
				};
				Object[] prmH007O3;
				 // Five key parameters, listed in the same order as the placeholders in the H007O3
				 // WHERE clause and as the bindings in setParameters.
				 prmH007O3 = new Object[] {
				new Object[] {"AV23Docnro",GXType.Int32,6,0} ,
				new Object[] {"AV5UndCod",GXType.Int16,3,0} ,
				new Object[] {"AV24DoeNroSeq",GXType.Int16,4,0} ,
				new Object[] {"AV35DvoNroVolume",GXType.Int32,6,0} ,
				new Object[] {"AV34DvoNroTomo",GXType.Int16,2,0}
				};
				// Array position is the cursor index. H007O2 reads the row for one code from
				// Emt011 with its joined Emt010 row. H007O3 reads T0050 rows that match all five
				// key values, joined to abt021 by CaeCod.
				def= new CursorDef[] {
					new CursorDef("H007O2", "SELECT T1.UsbCod, T1.UsbNom, T1.TiuCod, T2.TiuDes, T2.TiuTipReti FROM (Emt011 T1 INNER JOIN Emt010 T2 ON T2.TiuCod = T1.TiuCod) WHERE T1.UsbCod = :AV96UsbCod ORDER BY T1.UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007O2,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("H007O3", "SELECT T1.CaeCod, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DvoNroTomb, T2.CaeIndAcum, T2.CaeNom, T1.DvoCodUnid, T1.DvoTipSitu, T2.CaeCampo1L FROM (T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) WHERE T1.DocNro = :AV23Docnro and T1.UndCod = :AV5UndCod and T1.DoeNroSequ = :AV24DoeNroSeq and T1.DvoNroVolu = :AV35DvoNroVolume and T1.DvoNroTomo = :AV34DvoNroTomo ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007O3,1,GxCacheFrequency.OFF,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by column position; column numbers start at 1.
		/// The second argument of getString is the column length.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 80);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((string[]) buf[3])[0] = rslt.getString(4, 30);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						return;
					// After each nullable column, its null flag goes into the next buffer slot, so
					// buffer and column numbers drift apart. Column 8 fills buf[7] and its flag
					// buf[8]. Column 10 fills buf[10] and its flag buf[11]. Column 11 fills
					// buf[12] and its flag buf[13]. Column 12 fills buf[14].
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						((string[]) buf[9])[0] = rslt.getString(9, 30);
						((short[]) buf[10])[0] = rslt.getShort(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((string[]) buf[12])[0] = rslt.getString(11, 1);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						((string[]) buf[14])[0] = rslt.getString(12, 20);
						return;
			}
		}

		/// <summary>
		/// Binds values to placeholders by 1-based position. Each cast must match the boxed type
		/// the caller passed, so parms[0] for cursor 1 must be a boxed int, not a short.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The single code parameter of H007O2 is bound as character data.
						stmt.SetParameterChar( 1, (String)parms[0]);
						return;
					case 1 :
						// Binding order is DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo,
						// matching prmH007O3 and the SQL. Swapping two of them would filter on the
						// wrong columns.
						stmt.SetParameter( 1, (int)parms[0]);
						stmt.SetParameter( 2, (short)parms[1]);
						stmt.SetParameter( 3, (short)parms[2]);
						stmt.SetParameter( 4, (int)parms[3]);
						stmt.SetParameter( 5, (short)parms[4]);
						return;
			}
		}

	}

}
