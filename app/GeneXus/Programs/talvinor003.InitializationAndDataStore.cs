/*
 * Sets up a GeneXus web panel's working state and the data access it uses to read documents from
 * table T0008. The panel's initialize method puts every field in a known state, with empty
 * strings, minimum dates and one-element buffer arrays. It then builds a DataStoreProvider that
 * ties those buffers to the two cursors defined in talvinor003__default. Cursor 0 lists every
 * document number, and cursor 1 loads a single document with its area, subarea and repository
 * names. setParameters binds the cursor's argument, and getResults copies each fetched row into
 * the shared buffers, where the panel reads it.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class talvinor003 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Has to run before any event or cursor touches these fields, because the fields are read
		/// directly and would otherwise be null. Strings start empty and dates start at
		/// DateTime.MinValue.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV51EvtCodOrigem = "";
			AV52EvtTipOrigem = "";
			AV63TidIndModoPublicacao = "";
			AV93VncCodOrigem = "";
			AV55HstTipEntidade = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBotaoprimeiro_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttBotaoproximo_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttBotaoenter_Jsonclick = "";
			bttBotaoregistro_Jsonclick = "";
			bttBotaoexemplares_Jsonclick = "";
			bttBotaolegislacao_Jsonclick = "";
			bttBotaopermissoes_Jsonclick = "";
			bttBotaocamposcontrole_Jsonclick = "";
			bttBotaocampo008_Jsonclick = "";
			bttBotaovinculos_Jsonclick = "";
			bttBotaoeventos_Jsonclick = "";
			bttButton13_Jsonclick = "";
			bttButton14_Jsonclick = "";
			bttButton15_Jsonclick = "";
			lblTextoavisos_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			AV24ScrTipDocumento = "";
			sImgUrl = "";
			AV25ScrDatInsercao = DateTime.MinValue;
			AV26ScrIndDivulgar = "";
			lblTbareaconhecimento_Jsonclick = "";
			lblTbsubareaconhecimento_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			AV23ScrDscChamada = "";
			AV43ScrDatInsercaoAnterior = DateTime.MinValue;
			AV44ScrIndDivulgarAnterior = "";
			AV47ScrTipDocumentoAnterior = "";
			AV103ScrNroRIAnterior = 0;
			bttButton3_Jsonclick = "";
			bttButton4_Jsonclick = "";
			bttBotaoeliminar_Jsonclick = "";
			bttBotaorevisar_Jsonclick = "";
			bttButton7_Jsonclick = "";
			bttButton8_Jsonclick = "";
			bttButton5_Jsonclick = "";
			bttBotaodspace_Jsonclick = "";
			bttButton6_Jsonclick = "";
			bttButton9_Jsonclick = "";
			bttButton10_Jsonclick = "";
			bttButton11_Jsonclick = "";
			bttButton12_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			Gx_date = DateTime.MinValue;
			scmdbuf = "";
			// One-element array used as the output buffer for cursor 0, so each fetch overwrites
			// index 0 with the current DocNro.
			H00ON2_A5DocNro = new int[1] ;
			AV22ScrDscTitulo = "";
			AV41ScrNomAreaConhecimento = "";
			AV42ScrNomSubareaConhecimento = "";
			AV102ScrNroRepositorioInstitucional = 0;
			AV106ScrNomRepositorioInstitucional = "";
			AV108ScrImagemCapaLivro = "";
			AV19UsuCod = "";
			AV32IndPodeModificar = "";
			AV77IpStation = "";
			AV54HstCodEstacao = "";
			AV111UrlArquivoMiniatura = "";
			AV112PossuiVinculos = "";
			AV115Scrimagemcapalivro_GXI = "";
			AV34TemErro = "";
			Gx_msg = "";
			AV36TidDes = "";
			AV37IndExiste = "";
			AV38AcoDes = "";
			AV39SacNom = "";
			AV107RpiTipElemento = "";
			AV95HstDscLog = "";
			// Buffers for cursor 1, in the same order that getResults fills them. Each n-prefixed
			// bool array records whether the column before it was SQL NULL, because a plain 0 in a
			// short or int cannot show that.
			H00ON3_A5DocNro = new int[1] ;
			H00ON3_A500DocDesL1Ti = new string[] {""} ;
			H00ON3_A1TidCod = new string[] {""} ;
			H00ON3_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
			H00ON3_A7AcoNro = new short[1] ;
			H00ON3_n7AcoNro = new bool[] {false} ;
			H00ON3_A192AcoDes = new string[] {""} ;
			H00ON3_A8SacNro = new short[1] ;
			H00ON3_n8SacNro = new bool[] {false} ;
			H00ON3_A127SacNom = new string[] {""} ;
			H00ON3_A1249DocIndDivu = new string[] {""} ;
			H00ON3_A1319RpiNroSequ = new int[1] ;
			H00ON3_n1319RpiNroSequ = new bool[] {false} ;
			H00ON3_A1320RpiNom = new string[] {""} ;
			A500DocDesL1Ti = "";
			A1TidCod = "";
			A10DocDatInse = DateTime.MinValue;
			A192AcoDes = "";
			A127SacNom = "";
			A1249DocIndDivu = "";
			A1320RpiNom = "";
			AV58IndEstiloExemplares = "";
			AV66SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
			AV53HdeDesAtualizacao = "";
			GXt_char1 = "";
			AV60IndModeloApresentacao = "";
			AV82TidTipAcervo = "";
			AV94Window = new GXWindow();
			AV101TidCodMaterialMarc = "";
			AV109PathCapaDocumento = "";
			AV97DocIndRevisar = "";
			AV50DscRevisar = "";
			AV99DatCadastramentoInicial = DateTime.MinValue;
			AV98DatCadastramentoFinal = DateTime.MinValue;
			AV49DscQtdVinculos = "";
			sStyleString = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The outer array's position is the cursor number, and each inner array's order is the
			// buf index used in getResults. Swapping two entries would make the casts in
			// getResults throw InvalidCastException or write values into the wrong field.
			pr_default = new DataStoreProvider(context, new talvinor003__default(),
				new Object[][] {
					new Object[] {
					H00ON2_A5DocNro
					}
					, new Object[] {
					H00ON3_A5DocNro, H00ON3_A500DocDesL1Ti, H00ON3_A1TidCod, H00ON3_A10DocDatInse, H00ON3_A7AcoNro, H00ON3_n7AcoNro, H00ON3_A192AcoDes, H00ON3_A8SacNro, H00ON3_n8SacNro, H00ON3_A127SacNom,
					H00ON3_A1249DocIndDivu, H00ON3_A1319RpiNroSequ, H00ON3_n1319RpiNroSequ, H00ON3_A1320RpiNom
					}
				}
			);
			// Gx_date holds today's date as the context reports it.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
			// Zero disables these edit controls, so they only display values that were looked up
			// rather than typed in.
			edtavScrnrodocumento_Enabled = 0;
			edtavScrdsctitulo_Enabled = 0;
			edtavScrnomareaconhecimento_Enabled = 0;
			edtavScrnomsubareaconhecimento_Enabled = 0;
			edtavScrnomrepositorioinstitucional_Enabled = 0;
			edtavScrdscchamada_Enabled = 0;
			// Each link opens a prompt popup, and an 'out' entry writes the chosen value back into
			// the named control. The subarea prompt also sends the current area number in as an
			// 'in' entry.
			imgprompt_Scrtipdocumento_Link = "javascript:gx.popup.openPrompt('hltipodocumentounico.aspx',[{Ctrl:gx.dom.el('vSCRTIPDOCUMENTO'), id:'vSCRTIPDOCUMENTO',IOType:'out'}],null,'', false,false);" ;
			imgprompt_Scrnroareaconhecimento_Link = "javascript:gx.popup.openPrompt('valsarix66.aspx',[{Ctrl:gx.dom.el('vSCRNROAREACONHECIMENTO'), id:'vSCRNROAREACONHECIMENTO',IOType:'out'}],null,'', false,false);" ;
			imgprompt_Scrnrosubareaconhecimento_Link = "javascript:gx.popup.openPrompt('hlsubare.aspx',[{Ctrl:gx.dom.el('vSCRNROAREACONHECIMENTO'), id:'vSCRNROAREACONHECIMENTO',IOType:'in'},{Ctrl:gx.dom.el('vSCRNROSUBAREACONHECIMENTO'), id:'vSCRNROSUBAREACONHECIMENTO',IOType:'out'}],null,'', false,false);" ;
			imgprompt_Scrnrorepositorioinstitucional_Link = "javascript:gx.popup.openPrompt('hlrepositorioinstitucional.aspx',[{Ctrl:gx.dom.el('vSCRNROREPOSITORIOINSTITUCIONAL'), id:'vSCRNROREPOSITORIOINSTITUCIONAL',IOType:'out'}],null,'', false,false);" ;
		}
	}

	/// <summary>
	/// Describes the panel's two SQL cursors and converts between their columns and the provider's
	/// buffers.
	/// </summary>
	public class talvinor003__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in the returned array is the cursor number used by getResults and
		/// setParameters, matching the order of def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built on the first call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00ON2;
				prmH00ON2 = new Object[] {
				};
				Object[] prmH00ON3;
				// Cursor 1 takes one Int32 parameter of up to 6 digits, the document number to
				// look up.
				prmH00ON3 = new Object[] {
				new Object[] {"AV21ScrNroDocumento",GXType.Int32,6,0}
				};
				// H00ON2 returns every DocNro in ascending order. H00ON3 returns the row whose
				// DocNro equals the parameter, and because the joins are LEFT JOINs the document
				// still comes back when its area, subarea or repository row is missing, with those
				// name columns null.
				def= new CursorDef[] {
						new CursorDef("H00ON2", "SELECT DocNro FROM T0008 ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00ON2,100,GxCacheFrequency.OFF,true,false )
						,new CursorDef("H00ON3", "SELECT T1.DocNro, T1.DocDesL1Ti, T1.TidCod, T1.DocDatInse, T1.AcoNro, T2.AcoDes, T1.SacNro, T3.SacNom, T1.DocIndDivu, T1.RpiNroSequ, T4.RpiNom FROM (((T0008 T1 LEFT JOIN T0071 T2 ON T2.AcoNro = T1.AcoNro) LEFT JOIN T0072 T3 ON T3.AcoNro = T1.AcoNro AND T3.SacNro = T1.SacNro) LEFT JOIN T0127 T4 ON T4.RpiNroSequ = T1.RpiNroSequ) WHERE T1.DocNro = :AV21ScrNroDocumento ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00ON3,1,GxCacheFrequency.OFF,true,true )
					 };
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer, turning the 1-based column number
		/// into the 0-based buf index. The length given to getString is the column's maximum width.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 250);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getString(6, 50);
						((short[]) buf[7])[0] = rslt.getShort(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((string[]) buf[9])[0] = rslt.getString(8, 50);
						((string[]) buf[10])[0] = rslt.getString(9, 1);
						((int[]) buf[11])[0] = rslt.getInt(10);
						((bool[]) buf[12])[0] = rslt.wasNull(10);
						((string[]) buf[13])[0] = rslt.getString(11, 100);
						return;
			}
		}

		/// <summary>
		/// Only cursor 1 has a parameter, so cursor 0 falls through the switch and binds nothing.
		/// </summary>
		public void setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						// parms[0] must be a boxed int, because the cast throws if it is anything
						// else. For example, a value of 1234 binds :AV21ScrNroDocumento to 1234.
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

}
