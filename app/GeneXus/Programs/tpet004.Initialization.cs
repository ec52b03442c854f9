/*
 * Sets up the starting state of the tpet004 web handler, which is a partial class, so its other
 * members lie outside this file. Every string field becomes empty, every date field
 * DateTime.MinValue, and fresh web form, grid, row, column and collection objects are created.
 * One-element arrays are then allocated for the columns of each data statement and handed, grouped
 * per statement, to a DataStoreProvider built over tpet004__default and kept in pr_default.
 * Because arrays are passed by reference, pr_default and the T-prefixed fields share the same
 * array objects.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
using System.Web.UI;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class tpet004 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXHttpHandler hook and assigns a non-null starting value to each field it
		/// touches, so later string, date or object use does not start from null. The steps are
		/// order-sensitive only at the end: pr_default must be built after every buffer array
		/// exists, or the provider would be handed null references.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as empty text, not null, so later concatenation or comparison works
			// before any request value is loaded.
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm replaces any form object the handler already held.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// These click-handler strings for the buttons and text blocks start empty.
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_check_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			bttBtn_help_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			// A-prefixed fields start with empty strings and DateTime.MinValue, the neutral values
			// used throughout this method for text and dates.
			A11AexNroExer = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			// DateTime.MinValue serves as the empty date here, rather than a nullable type.
			A8AexDatInic = DateTime.MinValue;
			lblTextblock4_Jsonclick = "";
			A7AexDatFimR = DateTime.MinValue;
			lblTextblock5_Jsonclick = "";
			A6AexDatAssi = DateTime.MinValue;
			lblTextblock6_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			// Only the grid container takes the request context. The column here and the row
			// created further down are built without it.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A38AspDatVenc = DateTime.MinValue;
			A40AspNroDocu = "";
			A37AspDatBaix = DateTime.MinValue;
			A39AspDesNota = "";
			A35AspCampo1L = "";
			A36AspCampo2L = "";
			Gx_mode = "";
			sMode115 = "";
			edtavnRcdDeleted_115_Internalname = "";
			edtAspNroParc_Internalname = "";
			edtAspDatVenc_Internalname = "";
			edtAspNroDocu_Internalname = "";
			edtAspValAPag_Internalname = "";
			edtAspDatBaix_Internalname = "";
			edtAspValPago_Internalname = "";
			edtAspValAcre_Internalname = "";
			edtAspValDesc_Internalname = "";
			edtAspDesNota_Internalname = "";
			edtAspCampo1L_Internalname = "";
			edtAspCampo2L_Internalname = "";
			// Z-prefixed fields repeat the names of the A-prefixed fields and get the same empty
			// values, so both sets start out equal.
			Z11AexNroExer = "";
			Z8AexDatInic = DateTime.MinValue;
			Z7AexDatFimR = DateTime.MinValue;
			Z6AexDatAssi = DateTime.MinValue;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			sMode113 = "";
			Z38AspDatVenc = DateTime.MinValue;
			Z40AspNroDocu = "";
			Z37AspDatBaix = DateTime.MinValue;
			Z39AspDesNota = "";
			Z35AspCampo1L = "";
			Z36AspCampo2L = "";
			// Each buffer array has exactly one slot, so it holds a single value per column at a
			// time. String and DateTime arrays are seeded with "" and DateTime.MinValue. The
			// short, int and decimal arrays created with new T[1] already hold zero by C# rules.
			T00567_A11AexNroExer = new String[] {""} ;
			T00567_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
			T00567_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			T00567_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
			T00567_A13AexQtdParc = new short[1] ;
			T00567_A14AexValTota = new decimal[1] ;
			T00567_A57AssNro = new int[1] ;
			// Some statements return only one or two columns, so their buffer sets are small, such
			// as T00566 with a single int array.
			T00566_A57AssNro = new int[1] ;
			T00568_A57AssNro = new int[1] ;
			T00569_A57AssNro = new int[1] ;
			T00569_A11AexNroExer = new String[] {""} ;
			T00564_A11AexNroExer = new String[] {""} ;
			T00564_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
			T00564_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			T00564_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
			T00564_A13AexQtdParc = new short[1] ;
			T00564_A14AexValTota = new decimal[1] ;
			T00564_A57AssNro = new int[1] ;
			T00565_A11AexNroExer = new String[] {""} ;
			T00565_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
			T00565_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			T00565_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
			T00565_A13AexQtdParc = new short[1] ;
			T00565_A14AexValTota = new decimal[1] ;
			T00565_A57AssNro = new int[1] ;
			T005610_A57AssNro = new int[1] ;
			T005610_A11AexNroExer = new String[] {""} ;
			T005611_A57AssNro = new int[1] ;
			T005611_A11AexNroExer = new String[] {""} ;
			T005612_A11AexNroExer = new String[] {""} ;
			T005612_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
			T005612_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			T005612_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
			T005612_A13AexQtdParc = new short[1] ;
			T005612_A14AexValTota = new decimal[1] ;
			T005612_A57AssNro = new int[1] ;
			T005616_A57AssNro = new int[1] ;
			T005616_A11AexNroExer = new String[] {""} ;
			T005616_A31AsfNroSequ = new short[1] ;
			T005616_A34AsfTipFasc = new String[] {""} ;
			T005617_A57AssNro = new int[1] ;
			T005617_A11AexNroExer = new String[] {""} ;
			T005617_A97CctCod = new String[] {""} ;
			T005618_A57AssNro = new int[1] ;
			T005618_A11AexNroExer = new String[] {""} ;
			T005619_A57AssNro = new int[1] ;
			T005619_A11AexNroExer = new String[] {""} ;
			T005619_A41AspNroParc = new short[1] ;
			T005619_A38AspDatVenc = new DateTime[] {DateTime.MinValue} ;
			T005619_A40AspNroDocu = new String[] {""} ;
			T005619_A43AspValAPag = new decimal[1] ;
			T005619_A37AspDatBaix = new DateTime[] {DateTime.MinValue} ;
			T005619_A45AspValPago = new decimal[1] ;
			T005619_A42AspValAcre = new decimal[1] ;
			T005619_A44AspValDesc = new decimal[1] ;
			T005619_A39AspDesNota = new String[] {""} ;
			T005619_A35AspCampo1L = new String[] {""} ;
			T005619_A36AspCampo2L = new String[] {""} ;
			T005620_A57AssNro = new int[1] ;
			T005620_A11AexNroExer = new String[] {""} ;
			T005620_A41AspNroParc = new short[1] ;
			// T00563 and T00562 declare the same thirteen column types in the same order as
			// T005619, so each of the three statements gets its own separate buffers for an
			// identical column layout.
			T00563_A57AssNro = new int[1] ;
			T00563_A11AexNroExer = new String[] {""} ;
			T00563_A41AspNroParc = new short[1] ;
			T00563_A38AspDatVenc = new DateTime[] {DateTime.MinValue} ;
			T00563_A40AspNroDocu = new String[] {""} ;
			T00563_A43AspValAPag = new decimal[1] ;
			T00563_A37AspDatBaix = new DateTime[] {DateTime.MinValue} ;
			T00563_A45AspValPago = new decimal[1] ;
			T00563_A42AspValAcre = new decimal[1] ;
			T00563_A44AspValDesc = new decimal[1] ;
			T00563_A39AspDesNota = new String[] {""} ;
			T00563_A35AspCampo1L = new String[] {""} ;
			T00563_A36AspCampo2L = new String[] {""} ;
			T00562_A57AssNro = new int[1] ;
			T00562_A11AexNroExer = new String[] {""} ;
			T00562_A41AspNroParc = new short[1] ;
			T00562_A38AspDatVenc = new DateTime[] {DateTime.MinValue} ;
			T00562_A40AspNroDocu = new String[] {""} ;
			T00562_A43AspValAPag = new decimal[1] ;
			T00562_A37AspDatBaix = new DateTime[] {DateTime.MinValue} ;
			T00562_A45AspValPago = new decimal[1] ;
			T00562_A42AspValAcre = new decimal[1] ;
			T00562_A44AspValDesc = new decimal[1] ;
			T00562_A39AspDesNota = new String[] {""} ;
			T00562_A35AspCampo1L = new String[] {""} ;
			T00562_A36AspCampo2L = new String[] {""} ;
			T005624_A57AssNro = new int[1] ;
			T005624_A11AexNroExer = new String[] {""} ;
			T005624_A41AspNroParc = new short[1] ;
			Grid1Row = new GXWebRow();
			subGrid1_Class = "";
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			// The GXt_char fields are all reset to empty. Their numbering is not in order here, so
			// a maintainer adding one should check that each name from GXt_char1 to GXt_char34
			// still appears.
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
			GXt_char15 = "";
			GXt_char16 = "";
			GXt_char17 = "";
			GXt_char18 = "";
			GXt_char19 = "";
			GXt_char20 = "";
			GXt_char21 = "";
			GXt_char22 = "";
			GXt_char23 = "";
			GXt_char24 = "";
			GXt_char25 = "";
			GXt_char26 = "";
			GXt_char27 = "";
			GXt_char28 = "";
			GXt_char29 = "";
			GXt_char30 = "";
			GXt_char31 = "";
			GXt_char32 = "";
			sDynURL = "";
			FormProcess = "";
			GXt_char33 = "";
			GXt_char34 = "";
			T005625_A57AssNro = new int[1] ;
			// Starts as an empty collection rather than null.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer array has 24 inner arrays, one per statement of tpet004__default, matched
			// by position. Each inner array lists that statement's buffers in column order.
			pr_default = new DataStoreProvider(context, new tpet004__default(),
				new Object[][] {
					new Object[] {
					T00562_A57AssNro, T00562_A11AexNroExer, T00562_A41AspNroParc, T00562_A38AspDatVenc, T00562_A40AspNroDocu, T00562_A43AspValAPag, T00562_A37AspDatBaix, T00562_A45AspValPago, T00562_A42AspValAcre, T00562_A44AspValDesc,
					T00562_A39AspDesNota, T00562_A35AspCampo1L, T00562_A36AspCampo2L
					}
					, new Object[] {
					T00563_A57AssNro, T00563_A11AexNroExer, T00563_A41AspNroParc, T00563_A38AspDatVenc, T00563_A40AspNroDocu, T00563_A43AspValAPag, T00563_A37AspDatBaix, T00563_A45AspValPago, T00563_A42AspValAcre, T00563_A44AspValDesc,
					T00563_A39AspDesNota, T00563_A35AspCampo1L, T00563_A36AspCampo2L
					}
					, new Object[] {
					T00564_A11AexNroExer, T00564_A8AexDatInic, T00564_A7AexDatFimR, T00564_A6AexDatAssi, T00564_A13AexQtdParc, T00564_A14AexValTota, T00564_A57AssNro
					}
					, new Object[] {
					T00565_A11AexNroExer, T00565_A8AexDatInic, T00565_A7AexDatFimR, T00565_A6AexDatAssi, T00565_A13AexQtdParc, T00565_A14AexValTota, T00565_A57AssNro
					}
					, new Object[] {
					T00566_A57AssNro
					}
					, new Object[] {
					T00567_A11AexNroExer, T00567_A8AexDatInic, T00567_A7AexDatFimR, T00567_A6AexDatAssi, T00567_A13AexQtdParc, T00567_A14AexValTota, T00567_A57AssNro
					}
					, new Object[] {
					T00568_A57AssNro
					}
					, new Object[] {
					T00569_A57AssNro, T00569_A11AexNroExer
					}
					, new Object[] {
					T005610_A57AssNro, T005610_A11AexNroExer
					}
					, new Object[] {
					T005611_A57AssNro, T005611_A11AexNroExer
					}
					, new Object[] {
					T005612_A11AexNroExer, T005612_A8AexDatInic, T005612_A7AexDatFimR, T005612_A6AexDatAssi, T005612_A13AexQtdParc, T005612_A14AexValTota, T005612_A57AssNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T005616_A57AssNro, T005616_A11AexNroExer, T005616_A31AsfNroSequ, T005616_A34AsfTipFasc
					}
					, new Object[] {
					T005617_A57AssNro, T005617_A11AexNroExer, T005617_A97CctCod
					}
					, new Object[] {
					T005618_A57AssNro, T005618_A11AexNroExer
					}
					, new Object[] {
					T005619_A57AssNro, T005619_A11AexNroExer, T005619_A41AspNroParc, T005619_A38AspDatVenc, T005619_A40AspNroDocu, T005619_A43AspValAPag, T005619_A37AspDatBaix, T005619_A45AspValPago, T005619_A42AspValAcre, T005619_A44AspValDesc,
					T005619_A39AspDesNota, T005619_A35AspCampo1L, T005619_A36AspCampo2L
					}
					, new Object[] {
					T005620_A57AssNro, T005620_A11AexNroExer, T005620_A41AspNroParc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T005624_A57AssNro, T005624_A11AexNroExer, T005624_A41AspNroParc
					}
					, new Object[] {
					T005625_A57AssNro
					}
				}
			);
		}
	}

}
