/*
 * Resets every instance field of the tabt019 handler to a known starting value and builds the data
 * store provider that reads database rows into this object. Strings become empty, dates become
 * DateTime.MinValue, and the web form, grid, column and row objects are created fresh. The
 * T000M-prefixed fields become one-slot arrays that act as column buffers. These buffers are then
 * handed, in groups, to a DataStoreProvider together with a tabt019__default instance. The
 * provider is built last because its groups take the buffer arrays that exist at that moment.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;

using GeneXus.Application;

using GeneXus.Utils;

using GeneXus.Data.NTier;

using GeneXus.Procedure;

using GeneXus.Http;

using GeneXus.Metadata;

using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class tabt019 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXHttpHandler hook. It does no work of its own beyond assignment: every
		/// field it touches gets a constant default or a new object, so its result is an object
		/// whose state no longer depends on anything held from earlier.
		/// </summary>
		public override void initialize( )
		{
			// Buffers used while building the request and commands start empty rather than null,
			// so code that appends to them or compares them sees an empty string.
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A-prefixed string values are cleared here. The date-typed ones further down use
			// DateTime.MinValue as their empty value instead.
			A787UsbCod = "";
			A883TiuCod = "";
			GXCCtl = "";
			A1099EpiTipEmpr = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new form object replaces any earlier one, so form settings are not carried into
			// this object.
			Form = new GXWebForm();
			GX_FocusControl = "";
			// The grid container is built with the handler's context, the same context that is
			// passed to the data store provider at the end of this method.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			// DateTime.MinValue is the empty value for every date field in this method, both the
			// plain fields and the first slot of each date buffer.
			A273DoeDatLimi = DateTime.MinValue;
			A242DocDesL1Ti = "";
			A863TidCod = "";
			A355EpiDatDevP = DateTime.MinValue;
			A354EpiDatDevE = DateTime.MinValue;
			A84CaeNom = "";
			A356EpiDatReti = DateTime.MinValue;
			A357EpiDesDado = "";
			A360EpiTipPraz = "";
			A353EpiCodBibU = "";
			A358EpiIndDevo = "";
			// The mode strings start empty.
			Gx_mode = "";
			sMode15 = "";
			// Every control internal name starts as an empty string. Nothing in this method gives
			// them their real values.
			edtavnRcdDeleted_15_Internalname = "";
			edtEpiNroTomb_Internalname = "";
			cmbEpiTipEmpr_Internalname = "";
			edtDocNro_Internalname = "";
			edtUndCod_Internalname = "";
			edtPerNro_Internalname = "";
			edtDoeNroSequ_Internalname = "";
			edtDvoNroVolu_Internalname = "";
			edtDvoNroTomo_Internalname = "";
			edtDoeDatLimi_Internalname = "";
			edtDocDesL1Ti_Internalname = "";
			edtTidCod_Internalname = "";
			edtEpiDatDevP_Internalname = "";
			edtEpiDatDevE_Internalname = "";
			edtCaeCod_Internalname = "";
			edtCaeNom_Internalname = "";
			edtEpiDatReti_Internalname = "";
			edtEpiDesDado_Internalname = "";
			edtEpiTipPraz_Internalname = "";
			edtEpiCodBibU_Internalname = "";
			edtEpiIndDevo_Internalname = "";
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			// Click handler strings for the text blocks and buttons all start empty.
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			A362EptDatReti = DateTime.MinValue;
			lblTextblock4_Jsonclick = "";
			A786UsbNom = "";
			lblTextblock5_Jsonclick = "";
			A884TiuDes = "";
			lblTextblock6_Jsonclick = "";
			A361EptCodUsua = "";
			lblTextblock7_Jsonclick = "";
			A363EptHorReti = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_previous2_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_help_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			// Each Z-prefixed field is reset to the same default as the A-prefixed field of the
			// same suffix. For example, Z362EptDatReti and A362EptDatReti both become
			// DateTime.MinValue, so the two sets start out equal.
			Z362EptDatReti = DateTime.MinValue;
			Z361EptCodUsua = "";
			Z363EptHorReti = "";
			Z365EptTipEmpr = "";
			Z787UsbCod = "";
			A365EptTipEmpr = "";
			A946UsbNomFoto = "";
			A83CaeIndVesp = "";
			// Event parsing strings (event name, grid id, row id, event type) start empty.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			Z355EpiDatDevP = DateTime.MinValue;
			Z354EpiDatDevE = DateTime.MinValue;
			Z356EpiDatReti = DateTime.MinValue;
			Z357EpiDesDado = "";
			Z353EpiCodBibU = "";
			Z358EpiIndDevo = "";
			Z360EpiTipPraz = "";
			Z1099EpiTipEmpr = "";
			AV36UsuCod = "";
			Z786UsbNom = "";
			Z946UsbNomFoto = "";
			Z883TiuCod = "";
			Z884TiuDes = "";
			// The T000M12 group has ten buffers. They are the union of the six columns in the
			// T000M8 shape (EptNroSequ, EptDatReti, EptCodUsua, EptHorReti, EptTipEmpr, UsbCod),
			// the three in the T000M10 shape (UsbNom, UsbNomFoto, TiuCod) and the one in T000M11
			// (TiuDes): 6 + 3 + 1 = 10. Each buffer has exactly one slot.
			T000M12_A364EptNroSequ = new long[1] ;
			T000M12_A362EptDatReti = new DateTime[] {DateTime.MinValue} ;
			T000M12_A786UsbNom = new string[] {""} ;
			T000M12_A946UsbNomFoto = new string[] {""} ;
			T000M12_A884TiuDes = new string[] {""} ;
			T000M12_A361EptCodUsua = new string[] {""} ;
			T000M12_A363EptHorReti = new string[] {""} ;
			T000M12_A365EptTipEmpr = new string[] {""} ;
			T000M12_A787UsbCod = new string[] {""} ;
			T000M12_A883TiuCod = new string[] {""} ;
			// T000M10 with three columns and T000M11 with one column are separate small groups.
			// T000M13/T000M14 and T000M22/T000M23 repeat the same shapes with their own arrays.
			T000M10_A786UsbNom = new string[] {""} ;
			T000M10_A946UsbNomFoto = new string[] {""} ;
			T000M10_A883TiuCod = new string[] {""} ;
			T000M11_A884TiuDes = new string[] {""} ;
			T000M13_A786UsbNom = new string[] {""} ;
			T000M13_A946UsbNomFoto = new string[] {""} ;
			T000M13_A883TiuCod = new string[] {""} ;
			T000M14_A884TiuDes = new string[] {""} ;
			// T000M15, T000M16, T000M17 and T000M24 each carry only the EptNroSequ buffer, a
			// single long slot that starts at 0.
			T000M15_A364EptNroSequ = new long[1] ;
			// T000M8 and T000M9 share one six-column shape. T000M18 below repeats it, and each of
			// the three keeps its own arrays.
			T000M8_A364EptNroSequ = new long[1] ;
			T000M8_A362EptDatReti = new DateTime[] {DateTime.MinValue} ;
			T000M8_A361EptCodUsua = new string[] {""} ;
			T000M8_A363EptHorReti = new string[] {""} ;
			T000M8_A365EptTipEmpr = new string[] {""} ;
			T000M8_A787UsbCod = new string[] {""} ;
			T000M9_A364EptNroSequ = new long[1] ;
			T000M9_A362EptDatReti = new DateTime[] {DateTime.MinValue} ;
			T000M9_A361EptCodUsua = new string[] {""} ;
			T000M9_A363EptHorReti = new string[] {""} ;
			T000M9_A365EptTipEmpr = new string[] {""} ;
			T000M9_A787UsbCod = new string[] {""} ;
			sMode14 = "";
			// T000M16 and T000M17 are one-column groups. T000M18 is the third six-column group of
			// the T000M8 shape.
			T000M16_A364EptNroSequ = new long[1] ;
			T000M17_A364EptNroSequ = new long[1] ;
			T000M18_A364EptNroSequ = new long[1] ;
			T000M18_A362EptDatReti = new DateTime[] {DateTime.MinValue} ;
			T000M18_A361EptCodUsua = new string[] {""} ;
			T000M18_A363EptHorReti = new string[] {""} ;
			T000M18_A365EptTipEmpr = new string[] {""} ;
			T000M18_A787UsbCod = new string[] {""} ;
			// These two groups mirror T000M10 and T000M11 column for column.
			T000M22_A786UsbNom = new string[] {""} ;
			T000M22_A946UsbNomFoto = new string[] {""} ;
			T000M22_A883TiuCod = new string[] {""} ;
			T000M23_A884TiuDes = new string[] {""} ;
			T000M24_A364EptNroSequ = new long[1] ;
			Z242DocDesL1Ti = "";
			Z863TidCod = "";
			Z273DoeDatLimi = DateTime.MinValue;
			Z84CaeNom = "";
			Z83CaeIndVesp = "";
			// The T000M25 group has 26 buffers. They are the 18 columns of the T000M2 shape plus
			// the 8 from the T000M4 to T000M7 shapes: DocDesL1Ti, TidCod, PerNro and its flag,
			// DoeDatLimi, CaeCod, CaeNom, CaeIndVesp. That gives 18 + 8 = 26.
			T000M25_A364EptNroSequ = new long[1] ;
			T000M25_A359EpiNroTomb = new int[1] ;
			T000M25_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T000M25_A242DocDesL1Ti = new string[] {""} ;
			T000M25_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			T000M25_A354EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
			T000M25_A84CaeNom = new string[] {""} ;
			T000M25_A83CaeIndVesp = new string[] {""} ;
			T000M25_A356EpiDatReti = new DateTime[] {DateTime.MinValue} ;
			T000M25_A357EpiDesDado = new string[] {""} ;
			T000M25_A353EpiCodBibU = new string[] {""} ;
			T000M25_A358EpiIndDevo = new string[] {""} ;
			T000M25_A360EpiTipPraz = new string[] {""} ;
			T000M25_A1099EpiTipEmpr = new string[] {""} ;
			// Each bool array prefixed with n sits directly after the value buffer with the same
			// suffix, and it keeps that neighbouring position inside the provider group.
			T000M25_n1099EpiTipEmpr = new bool[] {false} ;
			T000M25_A1128EpiCodUnid = new short[1] ;
			T000M25_n1128EpiCodUnid = new bool[] {false} ;
			T000M25_A922UndCod = new short[1] ;
			T000M25_A258DocNro = new int[1] ;
			T000M25_A863TidCod = new string[] {""} ;
			T000M25_A652PerNro = new int[1] ;
			T000M25_n652PerNro = new bool[] {false} ;
			T000M25_A281DoeNroSequ = new short[1] ;
			T000M25_A317DvoNroVolu = new int[1] ;
			T000M25_A316DvoNroTomo = new short[1] ;
			T000M25_A79CaeCod = new short[1] ;
			// T000M4 to T000M7 are four small groups with 4, 1, 1 and 2 buffers. The same shapes
			// are repeated as T000M26 to T000M29 and T000M34 to T000M37.
			T000M4_A242DocDesL1Ti = new string[] {""} ;
			T000M4_A863TidCod = new string[] {""} ;
			T000M4_A652PerNro = new int[1] ;
			T000M4_n652PerNro = new bool[] {false} ;
			T000M5_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T000M6_A79CaeCod = new short[1] ;
			T000M7_A84CaeNom = new string[] {""} ;
			T000M7_A83CaeIndVesp = new string[] {""} ;
			// Same shapes as T000M4 to T000M7, but with separate array instances, so filling one
			// group never overwrites another.
			T000M26_A242DocDesL1Ti = new string[] {""} ;
			T000M26_A863TidCod = new string[] {""} ;
			T000M26_A652PerNro = new int[1] ;
			T000M26_n652PerNro = new bool[] {false} ;
			T000M27_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T000M28_A79CaeCod = new short[1] ;
			T000M29_A84CaeNom = new string[] {""} ;
			T000M29_A83CaeIndVesp = new string[] {""} ;
			// T000M30 and T000M38 both hold the two-column pair EptNroSequ and EpiNroTomb.
			T000M30_A364EptNroSequ = new long[1] ;
			T000M30_A359EpiNroTomb = new int[1] ;
			// T000M3 and T000M2 share one 18-buffer shape, including the two n-prefixed flag
			// buffers for EpiTipEmpr and EpiCodUnid.
			T000M3_A364EptNroSequ = new long[1] ;
			T000M3_A359EpiNroTomb = new int[1] ;
			T000M3_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			T000M3_A354EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
			T000M3_A356EpiDatReti = new DateTime[] {DateTime.MinValue} ;
			T000M3_A357EpiDesDado = new string[] {""} ;
			T000M3_A353EpiCodBibU = new string[] {""} ;
			T000M3_A358EpiIndDevo = new string[] {""} ;
			T000M3_A360EpiTipPraz = new string[] {""} ;
			T000M3_A1099EpiTipEmpr = new string[] {""} ;
			T000M3_n1099EpiTipEmpr = new bool[] {false} ;
			T000M3_A1128EpiCodUnid = new short[1] ;
			T000M3_n1128EpiCodUnid = new bool[] {false} ;
			T000M3_A922UndCod = new short[1] ;
			T000M3_A258DocNro = new int[1] ;
			T000M3_A281DoeNroSequ = new short[1] ;
			T000M3_A317DvoNroVolu = new int[1] ;
			T000M3_A316DvoNroTomo = new short[1] ;
			T000M2_A364EptNroSequ = new long[1] ;
			T000M2_A359EpiNroTomb = new int[1] ;
			T000M2_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			T000M2_A354EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
			T000M2_A356EpiDatReti = new DateTime[] {DateTime.MinValue} ;
			T000M2_A357EpiDesDado = new string[] {""} ;
			T000M2_A353EpiCodBibU = new string[] {""} ;
			T000M2_A358EpiIndDevo = new string[] {""} ;
			T000M2_A360EpiTipPraz = new string[] {""} ;
			T000M2_A1099EpiTipEmpr = new string[] {""} ;
			T000M2_n1099EpiTipEmpr = new bool[] {false} ;
			T000M2_A1128EpiCodUnid = new short[1] ;
			T000M2_n1128EpiCodUnid = new bool[] {false} ;
			T000M2_A922UndCod = new short[1] ;
			T000M2_A258DocNro = new int[1] ;
			T000M2_A281DoeNroSequ = new short[1] ;
			T000M2_A317DvoNroVolu = new int[1] ;
			T000M2_A316DvoNroTomo = new short[1] ;
			// Third copy of the T000M4 to T000M7 shapes, followed by another EptNroSequ/EpiNroTomb
			// pair.
			T000M34_A242DocDesL1Ti = new string[] {""} ;
			T000M34_A863TidCod = new string[] {""} ;
			T000M34_A652PerNro = new int[1] ;
			T000M34_n652PerNro = new bool[] {false} ;
			T000M35_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T000M36_A79CaeCod = new short[1] ;
			T000M37_A84CaeNom = new string[] {""} ;
			T000M37_A83CaeIndVesp = new string[] {""} ;
			T000M38_A364EptNroSequ = new long[1] ;
			T000M38_A359EpiNroTomb = new int[1] ;
			// The prompt image control names start empty, like the other internal names.
			imgprompt_258_Internalname = "";
			imgprompt_922_281_Internalname = "";
			imgprompt_317_316_Internalname = "";
			// A fresh row object for Grid1, created alongside the container and column above.
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			// The GXt_char temporaries are all reset to empty. Their order here is not numeric,
			// but each assignment is independent, so the order has no effect.
			GXt_char24 = "";
			GXt_char23 = "";
			GXt_char22 = "";
			GXt_char21 = "";
			GXt_char20 = "";
			GXt_char19 = "";
			GXt_char18 = "";
			GXt_char17 = "";
			GXt_char16 = "";
			GXt_char15 = "";
			GXt_char14 = "";
			GXt_char13 = "";
			GXt_char12 = "";
			GXt_char11 = "";
			GXt_char10 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char25 = "";
			GXt_char26 = "";
			GXt_char27 = "";
			GXt_char28 = "";
			GXt_char29 = "";
			GXt_char30 = "";
			GXt_char31 = "";
			GXt_char32 = "";
			GXt_char33 = "";
			GXt_char34 = "";
			GXt_char35 = "";
			GXt_char36 = "";
			GXt_char37 = "";
			GXt_char38 = "";
			GXt_char39 = "";
			GXt_char40 = "";
			GXt_char41 = "";
			GXt_char42 = "";
			GXt_char43 = "";
			GXt_char44 = "";
			sDynURL = "";
			FormProcess = "";
			GXt_char45 = "";
			GXt_char46 = "";
			// A new, empty collection, so output from an earlier validation is not reused.
			isValidOutput = new GxUnknownObjectCollection();
			// The groups are positional: index 0 holds the T000M2 buffers, so index k holds the
			// T000M(k+2) group, and index 22, for example, holds T000M24. Groups with no buffers
			// keep the slots for numbers 19 to 21 and 31 to 33, giving 37 groups in all. The
			// groups take the array objects that exist at this moment, so every buffer must be
			// created above this statement. A field reassigned later would no longer be the array
			// inside the group passed here.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.tabt019__default(),
				new Object[][] {
				    new Object[] {
				       T000M2_A364EptNroSequ, T000M2_A359EpiNroTomb, T000M2_A355EpiDatDevP, T000M2_A354EpiDatDevE, T000M2_A356EpiDatReti, T000M2_A357EpiDesDado, T000M2_A353EpiCodBibU, T000M2_A358EpiIndDevo, T000M2_A360EpiTipPraz, T000M2_A1099EpiTipEmpr,
				       T000M2_n1099EpiTipEmpr, T000M2_A1128EpiCodUnid, T000M2_n1128EpiCodUnid, T000M2_A922UndCod, T000M2_A258DocNro, T000M2_A281DoeNroSequ, T000M2_A317DvoNroVolu, T000M2_A316DvoNroTomo
				    }
				    , new Object[] {
				       T000M3_A364EptNroSequ, T000M3_A359EpiNroTomb, T000M3_A355EpiDatDevP, T000M3_A354EpiDatDevE, T000M3_A356EpiDatReti, T000M3_A357EpiDesDado, T000M3_A353EpiCodBibU, T000M3_A358EpiIndDevo, T000M3_A360EpiTipPraz, T000M3_A1099EpiTipEmpr,
				       T000M3_n1099EpiTipEmpr, T000M3_A1128EpiCodUnid, T000M3_n1128EpiCodUnid, T000M3_A922UndCod, T000M3_A258DocNro, T000M3_A281DoeNroSequ, T000M3_A317DvoNroVolu, T000M3_A316DvoNroTomo
				    }
				    , new Object[] {
				       T000M4_A242DocDesL1Ti, T000M4_A863TidCod, T000M4_A652PerNro, T000M4_n652PerNro
				    }
				    , new Object[] {
				       T000M5_A273DoeDatLimi
				    }
				    , new Object[] {
				       T000M6_A79CaeCod
				    }
				    , new Object[] {
				       T000M7_A84CaeNom, T000M7_A83CaeIndVesp
				    }
				    , new Object[] {
				       T000M8_A364EptNroSequ, T000M8_A362EptDatReti, T000M8_A361EptCodUsua, T000M8_A363EptHorReti, T000M8_A365EptTipEmpr, T000M8_A787UsbCod
				    }
				    , new Object[] {
				       T000M9_A364EptNroSequ, T000M9_A362EptDatReti, T000M9_A361EptCodUsua, T000M9_A363EptHorReti, T000M9_A365EptTipEmpr, T000M9_A787UsbCod
				    }
				    , new Object[] {
				       T000M10_A786UsbNom, T000M10_A946UsbNomFoto, T000M10_A883TiuCod
				    }
				    , new Object[] {
				       T000M11_A884TiuDes
				    }
				    , new Object[] {
				       T000M12_A364EptNroSequ, T000M12_A362EptDatReti, T000M12_A786UsbNom, T000M12_A946UsbNomFoto, T000M12_A884TiuDes, T000M12_A361EptCodUsua, T000M12_A363EptHorReti, T000M12_A365EptTipEmpr, T000M12_A787UsbCod, T000M12_A883TiuCod
				    }
				    , new Object[] {
				       T000M13_A786UsbNom, T000M13_A946UsbNomFoto, T000M13_A883TiuCod
				    }
				    , new Object[] {
				       T000M14_A884TiuDes
				    }
				    , new Object[] {
				       T000M15_A364EptNroSequ
				    }
				    , new Object[] {
				       T000M16_A364EptNroSequ
				    }
				    , new Object[] {
				       T000M17_A364EptNroSequ
				    }
				    , new Object[] {
				       T000M18_A364EptNroSequ, T000M18_A362EptDatReti, T000M18_A361EptCodUsua, T000M18_A363EptHorReti, T000M18_A365EptTipEmpr, T000M18_A787UsbCod
				    }
				    , new Object[] {
				    }
				    , new Object[] {
				    }
				    , new Object[] {
				    }
				    , new Object[] {
				       T000M22_A786UsbNom, T000M22_A946UsbNomFoto, T000M22_A883TiuCod
				    }
				    , new Object[] {
				       T000M23_A884TiuDes
				    }
				    , new Object[] {
				       T000M24_A364EptNroSequ
				    }
				    , new Object[] {
				       T000M25_A364EptNroSequ, T000M25_A359EpiNroTomb, T000M25_A273DoeDatLimi, T000M25_A242DocDesL1Ti, T000M25_A355EpiDatDevP, T000M25_A354EpiDatDevE, T000M25_A84CaeNom, T000M25_A83CaeIndVesp, T000M25_A356EpiDatReti, T000M25_A357EpiDesDado,
				       T000M25_A353EpiCodBibU, T000M25_A358EpiIndDevo, T000M25_A360EpiTipPraz, T000M25_A1099EpiTipEmpr, T000M25_n1099EpiTipEmpr, T000M25_A1128EpiCodUnid, T000M25_n1128EpiCodUnid, T000M25_A922UndCod, T000M25_A258DocNro, T000M25_A863TidCod,
				       T000M25_A652PerNro, T000M25_n652PerNro, T000M25_A281DoeNroSequ, T000M25_A317DvoNroVolu, T000M25_A316DvoNroTomo, T000M25_A79CaeCod
				    }
				    , new Object[] {
				       T000M26_A242DocDesL1Ti, T000M26_A863TidCod, T000M26_A652PerNro, T000M26_n652PerNro
				    }
				    , new Object[] {
				       T000M27_A273DoeDatLimi
				    }
				    , new Object[] {
				       T000M28_A79CaeCod
				    }
				    , new Object[] {
				       T000M29_A84CaeNom, T000M29_A83CaeIndVesp
				    }
				    , new Object[] {
				       T000M30_A364EptNroSequ, T000M30_A359EpiNroTomb
				    }
				    , new Object[] {
				    }
				    , new Object[] {
				    }
				    , new Object[] {
				    }
				    , new Object[] {
				       T000M34_A242DocDesL1Ti, T000M34_A863TidCod, T000M34_A652PerNro, T000M34_n652PerNro
				    }
				    , new Object[] {
				       T000M35_A273DoeDatLimi
				    }
				    , new Object[] {
				       T000M36_A79CaeCod
				    }
				    , new Object[] {
				       T000M37_A84CaeNom, T000M37_A83CaeIndVesp
				    }
				    , new Object[] {
				       T000M38_A364EptNroSequ, T000M38_A359EpiNroTomb
				    }
				}
			);
		}
	}
}
