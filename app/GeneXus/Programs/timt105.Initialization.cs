/*
 * Holds the startup and teardown members of the timt105 web form. InitializeDynEvents registers,
 * for each field validation event, the handler name and the form values sent to it and returned
 * from it. initialize resets every field, allocates one-element fetch buffers for the data store's
 * statements, and builds pr_default around them. It then writes the default values the form starts
 * from. cleanup flushes output, closes three cursors of pr_default, and closes connections only
 * when this object is the main program.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.DataAccess;
using GeneXus.Security;
using System;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Web.Security;
using Model;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class timt105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event is registered with two setEventMetadata calls whose strings join into one
		/// object literal. The first part opens with the handler name and iparms, and the second
		/// starts with ",oparms" and closes the brace, so the two halves must stay paired and in
		/// this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// VALID_EQTNROSEQU is the only validation with a full input list: the sequence field,
			// the creation date, today's date, the screen mode and the four combo boxes with their
			// values.
			setEventMetadata("VALID_EQTNROSEQU","{handler:'Valid_Eqtnrosequ',iparms:[{av:'A1177EqtQtdResp',fld:'EQTQTDRESP',pic:'ZZZZZZ9'},{av:'A307EqtNroSequ',fld:'EQTNROSEQU',pic:'ZZZZZ9'},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1154EqtDatCria',fld:'EQTDATCRIA',pic:''},{av:'cmbEqtIndStat'},{av:'A1158EqtIndStat',fld:'EQTINDSTAT',pic:''},{av:'cmbEqtTipDisp'},{av:'A1176EqtTipDisp',fld:'EQTTIPDISP',pic:''},{av:'cmbEqtTipIden'},{av:'A1175EqtTipIden',fld:'EQTTIPIDEN',pic:''},{av:'cmbEqtTipPart'},{av:'A1197EqtTipPart',fld:'EQTTIPPART',pic:''}]");
			// The outputs refill every field of the record and their Z-prefixed copies, and they
			// set the Enabled property of the CABECALHOAPLICACAO_REFRESH and BUTTON7 controls.
			// Removing an entry here stops the client from receiving that value.
			setEventMetadata("VALID_EQTNROSEQU",",oparms:[{av:'A1154EqtDatCria',fld:'EQTDATCRIA',pic:''},{av:'A124UsuCod',fld:'USUCOD',pic:'@!'},{av:'A1155EqtDscTitu',fld:'EQTDSCTITU',pic:''},{av:'A1170EqtDscObje',fld:'EQTDSCOBJE',pic:''},{av:'A1156EqtDatInic',fld:'EQTDATINIC',pic:''},{av:'A1157EqtDatFimP',fld:'EQTDATFIMP',pic:''},{av:'cmbEqtIndStat'},{av:'A1158EqtIndStat',fld:'EQTINDSTAT',pic:''},{av:'cmbEqtTipIden'},{av:'A1175EqtTipIden',fld:'EQTTIPIDEN',pic:''},{av:'cmbEqtTipDisp'},{av:'A1176EqtTipDisp',fld:'EQTTIPDISP',pic:''},{av:'A1177EqtQtdResp',fld:'EQTQTDRESP',pic:'ZZZZZZ9'},{av:'A1178EqtDscApre',fld:'EQTDSCAPRE',pic:''},{av:'cmbEqtTipPart'},{av:'A1197EqtTipPart',fld:'EQTTIPPART',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z307EqtNroSequ'},{av:'Z1154EqtDatCria'},{av:'Z124UsuCod'},{av:'Z1155EqtDscTitu'},{av:'Z1170EqtDscObje'},{av:'Z1156EqtDatInic'},{av:'Z1157EqtDatFimP'},{av:'Z1158EqtIndStat'},{av:'Z1175EqtTipIden'},{av:'Z1176EqtTipDisp'},{av:'Z1177EqtQtdResp'},{av:'Z1178EqtDscApre'},{av:'Z1197EqtTipPart'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON7',prop:'Enabled'}]}");
			// From here on, each handler except Valid_Usucod has empty iparms and oparms, so
			// nothing is sent to or returned from it.
			setEventMetadata("VALID_EQTDATCRIA","{handler:'Valid_Eqtdatcria',iparms:[]");
			setEventMetadata("VALID_EQTDATCRIA",",oparms:[]}");
			// Valid_Usucod receives only the user code, with the '@!' picture, and returns
			// nothing.
			setEventMetadata("VALID_USUCOD","{handler:'Valid_Usucod',iparms:[{av:'A124UsuCod',fld:'USUCOD',pic:'@!'}]");
			setEventMetadata("VALID_USUCOD",",oparms:[]}");
			setEventMetadata("VALID_EQTDSCTITU","{handler:'Valid_Eqtdsctitu',iparms:[]");
			setEventMetadata("VALID_EQTDSCTITU",",oparms:[]}");
			setEventMetadata("VALID_EQTDATINIC","{handler:'Valid_Eqtdatinic',iparms:[]");
			setEventMetadata("VALID_EQTDATINIC",",oparms:[]}");
			setEventMetadata("VALID_EQTDATFIMP","{handler:'Valid_Eqtdatfimp',iparms:[]");
			setEventMetadata("VALID_EQTDATFIMP",",oparms:[]}");
			setEventMetadata("VALID_EQTTIPIDEN","{handler:'Valid_Eqttipiden',iparms:[]");
			setEventMetadata("VALID_EQTTIPIDEN",",oparms:[]}");
			setEventMetadata("VALID_EQTTIPDISP","{handler:'Valid_Eqttipdisp',iparms:[]");
			setEventMetadata("VALID_EQTTIPDISP",",oparms:[]}");
			setEventMetadata("VALID_EQTTIPPART","{handler:'Valid_Eqttippart',iparms:[]");
			setEventMetadata("VALID_EQTTIPPART",",oparms:[]}");
			setEventMetadata("VALID_EQDCODENTI","{handler:'Valid_Eqdcodenti',iparms:[]");
			setEventMetadata("VALID_EQDCODENTI",",oparms:[]}");
		}

		/// <summary>
		/// Ends the request. Output is flushed before the cursors close so that buffered content is
		/// written first.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when IsMain is true. When it is false, they are left
			// open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes statements 1, 3 and 21 of pr_default. Counting from zero in the array built in
		/// initialize, these are the entries whose buffers are T005V3, T005V5 and T005V23.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(21);
		}

		/// <summary>
		/// Runs before the form is used and resets its state. The order matters: buffers are
		/// created first, then pr_default is built from them, and then the defaults are applied.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// Z-prefixed fields start at DateTime.MinValue or an empty string here. Several of
			// them receive non-empty defaults again near the end of this method.
			Z1154EqtDatCria = DateTime.MinValue;
			Z1155EqtDscTitu = "";
			Z1156EqtDatInic = DateTime.MinValue;
			Z1157EqtDatFimP = DateTime.MinValue;
			Z1158EqtIndStat = "";
			Z1175EqtTipIden = "";
			Z1176EqtTipDisp = "";
			Z1178EqtDscApre = "";
			Z1197EqtTipPart = "";
			Z124UsuCod = "";
			Z308EqdCodEnti = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			A124UsuCod = "";
			Gx_mode = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form and the grid objects below get fresh instances, so each initialization starts
			// without any earlier web state.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A1158EqtIndStat = "";
			A1175EqtTipIden = "";
			A1176EqtTipDisp = "";
			A1197EqtTipPart = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			bttButton7_Jsonclick = "";
			bttButton8_Jsonclick = "";
			bttButton9_Jsonclick = "";
			bttButton10_Jsonclick = "";
			A1154EqtDatCria = DateTime.MinValue;
			sImgUrl = "";
			A1155EqtDscTitu = "";
			A1170EqtDscObje = "";
			A1156EqtDatInic = DateTime.MinValue;
			A1157EqtDatFimP = DateTime.MinValue;
			A1178EqtDscApre = "";
			lblTextblock1_Jsonclick = "";
			// The grid container is given the current context, while its column and row objects
			// are created without one.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A308EqdCodEnti = "";
			sMode169 = "";
			// Gx_date is cleared here and then set to today's date as the last step of this
			// method.
			Gx_date = DateTime.MinValue;
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			AV7UsuCod = "";
			Z1170EqtDscObje = "";
			// Each T005V* array has one element, so a fetch holds one row at a time in element 0.
			// An int[1] starts at 0, and string and date arrays start at "" or MinValue.
			T005V7_A307EqtNroSequ = new int[1] ;
			T005V7_A1154EqtDatCria = new DateTime[] {DateTime.MinValue} ;
			T005V7_A1155EqtDscTitu = new string[] {""} ;
			T005V7_A1170EqtDscObje = new string[] {""} ;
			// The bool arrays sit beside the columns EqtDscObje, EqtDatFimP and EqtDscApre. They
			// are filled in the same statement as those values and start as false.
			T005V7_n1170EqtDscObje = new bool[] {false} ;
			T005V7_A1156EqtDatInic = new DateTime[] {DateTime.MinValue} ;
			T005V7_A1157EqtDatFimP = new DateTime[] {DateTime.MinValue} ;
			T005V7_n1157EqtDatFimP = new bool[] {false} ;
			T005V7_A1158EqtIndStat = new string[] {""} ;
			T005V7_A1175EqtTipIden = new string[] {""} ;
			T005V7_A1176EqtTipDisp = new string[] {""} ;
			T005V7_A1177EqtQtdResp = new int[1] ;
			T005V7_A1178EqtDscApre = new string[] {""} ;
			T005V7_n1178EqtDscApre = new bool[] {false} ;
			T005V7_A1197EqtTipPart = new string[] {""} ;
			T005V7_A124UsuCod = new string[] {""} ;
			// T005V6, T005V8 and T005V23 each return only a user code. T005V9, T005V10 and T005V11
			// each return only a sequence number.
			T005V6_A124UsuCod = new string[] {""} ;
			T005V8_A124UsuCod = new string[] {""} ;
			T005V9_A307EqtNroSequ = new int[1] ;
			T005V5_A307EqtNroSequ = new int[1] ;
			T005V5_A1154EqtDatCria = new DateTime[] {DateTime.MinValue} ;
			T005V5_A1155EqtDscTitu = new string[] {""} ;
			T005V5_A1170EqtDscObje = new string[] {""} ;
			T005V5_n1170EqtDscObje = new bool[] {false} ;
			T005V5_A1156EqtDatInic = new DateTime[] {DateTime.MinValue} ;
			T005V5_A1157EqtDatFimP = new DateTime[] {DateTime.MinValue} ;
			T005V5_n1157EqtDatFimP = new bool[] {false} ;
			T005V5_A1158EqtIndStat = new string[] {""} ;
			T005V5_A1175EqtTipIden = new string[] {""} ;
			T005V5_A1176EqtTipDisp = new string[] {""} ;
			T005V5_A1177EqtQtdResp = new int[1] ;
			T005V5_A1178EqtDscApre = new string[] {""} ;
			T005V5_n1178EqtDscApre = new bool[] {false} ;
			T005V5_A1197EqtTipPart = new string[] {""} ;
			T005V5_A124UsuCod = new string[] {""} ;
			sMode168 = "";
			T005V10_A307EqtNroSequ = new int[1] ;
			T005V11_A307EqtNroSequ = new int[1] ;
			T005V4_A307EqtNroSequ = new int[1] ;
			T005V4_A1154EqtDatCria = new DateTime[] {DateTime.MinValue} ;
			T005V4_A1155EqtDscTitu = new string[] {""} ;
			T005V4_A1170EqtDscObje = new string[] {""} ;
			T005V4_n1170EqtDscObje = new bool[] {false} ;
			T005V4_A1156EqtDatInic = new DateTime[] {DateTime.MinValue} ;
			T005V4_A1157EqtDatFimP = new DateTime[] {DateTime.MinValue} ;
			T005V4_n1157EqtDatFimP = new bool[] {false} ;
			T005V4_A1158EqtIndStat = new string[] {""} ;
			T005V4_A1175EqtTipIden = new string[] {""} ;
			T005V4_A1176EqtTipDisp = new string[] {""} ;
			T005V4_A1177EqtQtdResp = new int[1] ;
			T005V4_A1178EqtDscApre = new string[] {""} ;
			T005V4_n1178EqtDscApre = new bool[] {false} ;
			T005V4_A1197EqtTipPart = new string[] {""} ;
			T005V4_A124UsuCod = new string[] {""} ;
			// T005V15 pairs the sequence with a short value, and T005V16 pairs it with a string. A
			// short[1] starts at 0.
			T005V15_A307EqtNroSequ = new int[1] ;
			T005V15_A310EqpNroSequ = new short[1] ;
			T005V16_A307EqtNroSequ = new int[1] ;
			T005V16_A309EqcNomCamp = new string[] {""} ;
			T005V17_A307EqtNroSequ = new int[1] ;
			T005V18_A307EqtNroSequ = new int[1] ;
			T005V18_A308EqdCodEnti = new string[] {""} ;
			T005V19_A307EqtNroSequ = new int[1] ;
			T005V19_A308EqdCodEnti = new string[] {""} ;
			T005V3_A307EqtNroSequ = new int[1] ;
			T005V3_A308EqdCodEnti = new string[] {""} ;
			T005V2_A307EqtNroSequ = new int[1] ;
			T005V2_A308EqdCodEnti = new string[] {""} ;
			T005V22_A307EqtNroSequ = new int[1] ;
			T005V22_A308EqdCodEnti = new string[] {""} ;
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The i-prefixed fields are cleared here. Four of them then get the same defaults as
			// their A and Z copies at the end of this method.
			i1154EqtDatCria = DateTime.MinValue;
			i1158EqtIndStat = "";
			i1176EqtTipDisp = "";
			i1175EqtTipIden = "";
			i1197EqtTipPart = "";
			ZZ1154EqtDatCria = DateTime.MinValue;
			ZZ124UsuCod = "";
			ZZ1155EqtDscTitu = "";
			ZZ1170EqtDscObje = "";
			ZZ1156EqtDatInic = DateTime.MinValue;
			ZZ1157EqtDatFimP = DateTime.MinValue;
			ZZ1158EqtIndStat = "";
			ZZ1175EqtTipIden = "";
			ZZ1176EqtTipDisp = "";
			ZZ1178EqtDscApre = "";
			ZZ1197EqtTipPart = "";
			T005V23_A124UsuCod = new string[] {""} ;
			// The position of each inner array matches a statement number of timt105__default,
			// starting at 0 with the T005V2 buffers. Empty arrays belong to statements with no
			// output columns. Inserting or removing an entry shifts every later number, including
			// the ones that CloseOpenCursors closes.
			pr_default = new DataStoreProvider(context, new timt105__default(),
				new Object[][] {
					new Object[] {
					T005V2_A307EqtNroSequ, T005V2_A308EqdCodEnti
					}
					, new Object[] {
					T005V3_A307EqtNroSequ, T005V3_A308EqdCodEnti
					}
					, new Object[] {
					T005V4_A307EqtNroSequ, T005V4_A1154EqtDatCria, T005V4_A1155EqtDscTitu, T005V4_A1170EqtDscObje, T005V4_n1170EqtDscObje, T005V4_A1156EqtDatInic, T005V4_A1157EqtDatFimP, T005V4_n1157EqtDatFimP, T005V4_A1158EqtIndStat, T005V4_A1175EqtTipIden,
					T005V4_A1176EqtTipDisp, T005V4_A1177EqtQtdResp, T005V4_A1178EqtDscApre, T005V4_n1178EqtDscApre, T005V4_A1197EqtTipPart, T005V4_A124UsuCod
					}
					, new Object[] {
					T005V5_A307EqtNroSequ, T005V5_A1154EqtDatCria, T005V5_A1155EqtDscTitu, T005V5_A1170EqtDscObje, T005V5_n1170EqtDscObje, T005V5_A1156EqtDatInic, T005V5_A1157EqtDatFimP, T005V5_n1157EqtDatFimP, T005V5_A1158EqtIndStat, T005V5_A1175EqtTipIden,
					T005V5_A1176EqtTipDisp, T005V5_A1177EqtQtdResp, T005V5_A1178EqtDscApre, T005V5_n1178EqtDscApre, T005V5_A1197EqtTipPart, T005V5_A124UsuCod
					}
					, new Object[] {
					T005V6_A124UsuCod
					}
					, new Object[] {
					T005V7_A307EqtNroSequ, T005V7_A1154EqtDatCria, T005V7_A1155EqtDscTitu, T005V7_A1170EqtDscObje, T005V7_n1170EqtDscObje, T005V7_A1156EqtDatInic, T005V7_A1157EqtDatFimP, T005V7_n1157EqtDatFimP, T005V7_A1158EqtIndStat, T005V7_A1175EqtTipIden,
					T005V7_A1176EqtTipDisp, T005V7_A1177EqtQtdResp, T005V7_A1178EqtDscApre, T005V7_n1178EqtDscApre, T005V7_A1197EqtTipPart, T005V7_A124UsuCod
					}
					, new Object[] {
					T005V8_A124UsuCod
					}
					, new Object[] {
					T005V9_A307EqtNroSequ
					}
					, new Object[] {
					T005V10_A307EqtNroSequ
					}
					, new Object[] {
					T005V11_A307EqtNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T005V15_A307EqtNroSequ, T005V15_A310EqpNroSequ
					}
					, new Object[] {
					T005V16_A307EqtNroSequ, T005V16_A309EqcNomCamp
					}
					, new Object[] {
					T005V17_A307EqtNroSequ
					}
					, new Object[] {
					T005V18_A307EqtNroSequ, T005V18_A308EqdCodEnti
					}
					, new Object[] {
					T005V19_A307EqtNroSequ, T005V19_A308EqdCodEnti
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T005V22_A307EqtNroSequ, T005V22_A308EqdCodEnti
					}
					, new Object[] {
					T005V23_A124UsuCod
					}
				}
			);
			// The sequence number starts at 0 in both its A and Z copies.
			Z307EqtNroSequ = 0;
			A307EqtNroSequ = 0;
			// EqtTipPart, EqtTipIden, EqtTipDisp and EqtIndStat each get the same default in their
			// Z, A and i copies. For example, EqtTipPart becomes "P" in all three, so the copies
			// agree until a field is changed.
			Z1197EqtTipPart = "P";
			A1197EqtTipPart = "P";
			i1197EqtTipPart = "P";
			Z1175EqtTipIden = "O";
			A1175EqtTipIden = "O";
			i1175EqtTipIden = "O";
			Z1176EqtTipDisp = "G";
			A1176EqtTipDisp = "G";
			i1176EqtTipDisp = "G";
			Z1158EqtIndStat = "1";
			A1158EqtIndStat = "1";
			i1158EqtIndStat = "1";
			// The creation date stays at DateTime.MinValue in all three copies, unlike Gx_date on
			// the next line.
			Z1154EqtDatCria = DateTime.MinValue;
			A1154EqtDatCria = DateTime.MinValue;
			i1154EqtDatCria = DateTime.MinValue;
			// Today's date is taken through the request context and stored in Gx_date.
			// VALID_EQTNROSEQU sends this value to the server as vTODAY.
			Gx_date = DateTimeUtil.Today( context);
		}
	}

}
