/*
 * Resets the handler's per-request state and sets up its data access. The initialize method first
 * sets every text field to an empty string and creates new form, grid, column and row objects. It
 * then allocates a one-element array for each cursor column. Last, it passes those arrays to a
 * DataStoreProvider built over tmat001__default. The arrays must exist before that call, because
 * the provider gets the array references themselves, so a value written into element 0 can be read
 * back through these same fields.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web ;
using GxClasses.Helpers ;

namespace GeneXus.Programs
{
	public partial class tmat001 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base handler's initialize. It passes the inherited context to the grid and
		/// to the data store, so context must already be set when this runs.
		/// </summary>
		public override void initialize( )
		{
			// Text fields start as empty strings, not null. Assigning them in any order gives the
			// same result, because none of these lines reads another field.
			sPrefix = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			A196DicIndAtiv = "" ;
			A197DicIndCamp = "" ;
			GXCCtl = "" ;
			A210DisIndAtiv = "" ;
			A213DisIndSubc = "" ;
			A211DisIndRecu = "" ;
			A212DisIndRest = "" ;
			A217DisTipEnti = "" ;
			A208DisCampo1L = "" ;
			A218DisTipEntr = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// Each call replaces the form object, so no state from an earlier form instance
			// carries over.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			bttBtn_first_Jsonclick = "" ;
			bttBtn_previous_Jsonclick = "" ;
			bttBtn_next_Jsonclick = "" ;
			bttBtn_last_Jsonclick = "" ;
			bttBtn_select_Jsonclick = "" ;
			bttBtn_enter_Jsonclick = "" ;
			bttBtn_check_Jsonclick = "" ;
			bttBtn_cancel_Jsonclick = "" ;
			bttBtn_delete_Jsonclick = "" ;
			bttBtn_help_Jsonclick = "" ;
			lblTextblock1_Jsonclick = "" ;
			A203DicTipMate = "" ;
			lblTextblock2_Jsonclick = "" ;
			bttBtn_get_Jsonclick = "" ;
			lblTextblock3_Jsonclick = "" ;
			lblTextblock4_Jsonclick = "" ;
			A199DicNomRotu = "" ;
			lblTextblock5_Jsonclick = "" ;
			A198DicNomCamp = "" ;
			lblTextblock6_Jsonclick = "" ;
			A200DicNroEtiq = "" ;
			lblTextblock7_Jsonclick = "" ;
			lblTextblock8_Jsonclick = "" ;
			lblTextblock9_Jsonclick = "" ;
			A204DicValIndi = "" ;
			lblTextblock10_Jsonclick = "" ;
			A195DicCampo1L = "" ;
			// The grid container takes the current context, but the column and row objects are
			// created without it.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A214DisNomSubc = "" ;
			A209DisCodSubc = "" ;
			A219DisValMasc = "" ;
			// Gx_mode, sMode110 and sMode109 all start empty here, so no mode value is set until
			// other code assigns one.
			Gx_mode = "" ;
			sMode110 = "" ;
			// The Internalname fields of the grid's edit and combo controls are all cleared to
			// empty here.
			edtavnRcdDeleted_110_Internalname = "" ;
			edtDisNroSequ_Internalname = "" ;
			cmbDisIndAtiv_Internalname = "" ;
			edtDisNomSubc_Internalname = "" ;
			edtDisCodSubc_Internalname = "" ;
			cmbDisIndSubc_Internalname = "" ;
			edtDisValMasc_Internalname = "" ;
			cmbDisIndRecu_Internalname = "" ;
			cmbDisIndRest_Internalname = "" ;
			cmbDisTipEnti_Internalname = "" ;
			cmbDisCampo1L_Internalname = "" ;
			cmbDisTipEntr_Internalname = "" ;
			edtDisNroOrde_Internalname = "" ;
			// Each Z-prefixed field is reset next to its A-prefixed namesake, for example
			// Z203DicTipMate beside A203DicTipMate. After initialize, every such pair holds the
			// same empty value.
			Z203DicTipMate = "" ;
			Z196DicIndAtiv = "" ;
			Z199DicNomRotu = "" ;
			Z198DicNomCamp = "" ;
			Z200DicNroEtiq = "" ;
			Z197DicIndCamp = "" ;
			Z204DicValIndi = "" ;
			Z195DicCampo1L = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			sMode109 = "" ;
			Z210DisIndAtiv = "" ;
			Z214DisNomSubc = "" ;
			Z209DisCodSubc = "" ;
			Z213DisIndSubc = "" ;
			Z219DisValMasc = "" ;
			Z211DisIndRecu = "" ;
			Z212DisIndRest = "" ;
			Z217DisTipEnti = "" ;
			Z208DisCampo1L = "" ;
			Z218DisTipEntr = "" ;
			// Each cursor column gets its own one-element array. String columns start as {""}, and
			// short columns start as new short[1], whose only element is 0. Index 0 is the only
			// slot a value can occupy.
			T004I6_A203DicTipMate = new string[] {""} ;
			T004I6_A202DicNroSequ = new short[1] ;
			T004I6_A196DicIndAtiv = new string[] {""} ;
			T004I6_A199DicNomRotu = new string[] {""} ;
			T004I6_A198DicNomCamp = new string[] {""} ;
			T004I6_A200DicNroEtiq = new string[] {""} ;
			T004I6_A197DicIndCamp = new string[] {""} ;
			T004I6_A201DicNroOrde = new short[1] ;
			T004I6_A204DicValIndi = new string[] {""} ;
			T004I6_A195DicCampo1L = new string[] {""} ;
			// The T004I7 buffers cover just two columns, A203DicTipMate and A202DicNroSequ.
			// T004I8, T004I9 and T004I15 have the same two-column layout.
			T004I7_A203DicTipMate = new string[] {""} ;
			T004I7_A202DicNroSequ = new short[1] ;
			// T004I4, T004I5, T004I6 and T004I10 each use the same ten-column layout, from
			// A203DicTipMate through A195DicCampo1L, in the same order.
			T004I4_A203DicTipMate = new string[] {""} ;
			T004I4_A202DicNroSequ = new short[1] ;
			T004I4_A196DicIndAtiv = new string[] {""} ;
			T004I4_A199DicNomRotu = new string[] {""} ;
			T004I4_A198DicNomCamp = new string[] {""} ;
			T004I4_A200DicNroEtiq = new string[] {""} ;
			T004I4_A197DicIndCamp = new string[] {""} ;
			T004I4_A201DicNroOrde = new short[1] ;
			T004I4_A204DicValIndi = new string[] {""} ;
			T004I4_A195DicCampo1L = new string[] {""} ;
			T004I5_A203DicTipMate = new string[] {""} ;
			T004I5_A202DicNroSequ = new short[1] ;
			T004I5_A196DicIndAtiv = new string[] {""} ;
			T004I5_A199DicNomRotu = new string[] {""} ;
			T004I5_A198DicNomCamp = new string[] {""} ;
			T004I5_A200DicNroEtiq = new string[] {""} ;
			T004I5_A197DicIndCamp = new string[] {""} ;
			T004I5_A201DicNroOrde = new short[1] ;
			T004I5_A204DicValIndi = new string[] {""} ;
			T004I5_A195DicCampo1L = new string[] {""} ;
			T004I8_A203DicTipMate = new string[] {""} ;
			T004I8_A202DicNroSequ = new short[1] ;
			T004I9_A203DicTipMate = new string[] {""} ;
			T004I9_A202DicNroSequ = new short[1] ;
			T004I10_A203DicTipMate = new string[] {""} ;
			T004I10_A202DicNroSequ = new short[1] ;
			T004I10_A196DicIndAtiv = new string[] {""} ;
			T004I10_A199DicNomRotu = new string[] {""} ;
			T004I10_A198DicNomCamp = new string[] {""} ;
			T004I10_A200DicNroEtiq = new string[] {""} ;
			T004I10_A197DicIndCamp = new string[] {""} ;
			T004I10_A201DicNroOrde = new short[1] ;
			T004I10_A204DicValIndi = new string[] {""} ;
			T004I10_A195DicCampo1L = new string[] {""} ;
			// T004I14 is the only buffer set with A285DoiNroIndi and A286DoiValOpca, which follow
			// the two leading columns.
			T004I14_A203DicTipMate = new string[] {""} ;
			T004I14_A202DicNroSequ = new short[1] ;
			T004I14_A285DoiNroIndi = new short[1] ;
			T004I14_A286DoiValOpca = new string[] {""} ;
			T004I15_A203DicTipMate = new string[] {""} ;
			T004I15_A202DicNroSequ = new short[1] ;
			T004I16_A203DicTipMate = new string[] {""} ;
			T004I16_A202DicNroSequ = new short[1] ;
			// T004I16, T004I3 and T004I2 share one fourteen-column layout. It starts with
			// A203DicTipMate, A202DicNroSequ and A216DisNroSequ and ends with A215DisNroOrde.
			T004I16_A216DisNroSequ = new short[1] ;
			T004I16_A210DisIndAtiv = new string[] {""} ;
			T004I16_A214DisNomSubc = new string[] {""} ;
			T004I16_A209DisCodSubc = new string[] {""} ;
			T004I16_A213DisIndSubc = new string[] {""} ;
			T004I16_A219DisValMasc = new string[] {""} ;
			T004I16_A211DisIndRecu = new string[] {""} ;
			T004I16_A212DisIndRest = new string[] {""} ;
			T004I16_A217DisTipEnti = new string[] {""} ;
			T004I16_A208DisCampo1L = new string[] {""} ;
			T004I16_A218DisTipEntr = new string[] {""} ;
			T004I16_A215DisNroOrde = new short[1] ;
			// T004I17 and T004I21 have the same three-column layout: the two leading columns plus
			// A216DisNroSequ.
			T004I17_A203DicTipMate = new string[] {""} ;
			T004I17_A202DicNroSequ = new short[1] ;
			T004I17_A216DisNroSequ = new short[1] ;
			T004I3_A203DicTipMate = new string[] {""} ;
			T004I3_A202DicNroSequ = new short[1] ;
			T004I3_A216DisNroSequ = new short[1] ;
			T004I3_A210DisIndAtiv = new string[] {""} ;
			T004I3_A214DisNomSubc = new string[] {""} ;
			T004I3_A209DisCodSubc = new string[] {""} ;
			T004I3_A213DisIndSubc = new string[] {""} ;
			T004I3_A219DisValMasc = new string[] {""} ;
			T004I3_A211DisIndRecu = new string[] {""} ;
			T004I3_A212DisIndRest = new string[] {""} ;
			T004I3_A217DisTipEnti = new string[] {""} ;
			T004I3_A208DisCampo1L = new string[] {""} ;
			T004I3_A218DisTipEntr = new string[] {""} ;
			T004I3_A215DisNroOrde = new short[1] ;
			T004I2_A203DicTipMate = new string[] {""} ;
			T004I2_A202DicNroSequ = new short[1] ;
			T004I2_A216DisNroSequ = new short[1] ;
			T004I2_A210DisIndAtiv = new string[] {""} ;
			T004I2_A214DisNomSubc = new string[] {""} ;
			T004I2_A209DisCodSubc = new string[] {""} ;
			T004I2_A213DisIndSubc = new string[] {""} ;
			T004I2_A219DisValMasc = new string[] {""} ;
			T004I2_A211DisIndRecu = new string[] {""} ;
			T004I2_A212DisIndRest = new string[] {""} ;
			T004I2_A217DisTipEnti = new string[] {""} ;
			T004I2_A208DisCampo1L = new string[] {""} ;
			T004I2_A218DisTipEntr = new string[] {""} ;
			T004I2_A215DisNroOrde = new short[1] ;
			T004I21_A203DicTipMate = new string[] {""} ;
			T004I21_A202DicNroSequ = new short[1] ;
			T004I21_A216DisNroSequ = new short[1] ;
			// The grid row object is new on each call. Grid1Container and Grid1Column are also
			// replaced earlier in this method.
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "" ;
			ROClassString = "" ;
			// All GXt_char temporaries are cleared, from GXt_char1 to GXt_char37. They are not
			// listed in numeric order, but that does not matter, since each assignment stands
			// alone.
			GXt_char15 = "" ;
			GXt_char14 = "" ;
			GXt_char13 = "" ;
			GXt_char12 = "" ;
			GXt_char11 = "" ;
			GXt_char10 = "" ;
			GXt_char9 = "" ;
			GXt_char8 = "" ;
			GXt_char7 = "" ;
			GXt_char6 = "" ;
			GXt_char5 = "" ;
			GXt_char4 = "" ;
			GXt_char3 = "" ;
			GXt_char2 = "" ;
			GXt_char1 = "" ;
			GXt_char16 = "" ;
			GXt_char17 = "" ;
			GXt_char18 = "" ;
			GXt_char19 = "" ;
			GXt_char20 = "" ;
			GXt_char21 = "" ;
			GXt_char22 = "" ;
			GXt_char23 = "" ;
			GXt_char24 = "" ;
			GXt_char25 = "" ;
			GXt_char26 = "" ;
			GXt_char27 = "" ;
			GXt_char28 = "" ;
			GXt_char29 = "" ;
			GXt_char30 = "" ;
			GXt_char31 = "" ;
			GXt_char32 = "" ;
			GXt_char33 = "" ;
			GXt_char34 = "" ;
			GXt_char35 = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			GXt_char36 = "" ;
			GXt_char37 = "" ;
			// isValidOutput is replaced with a new, empty collection on each initialize.
			isValidOutput = new GxUnknownObjectCollection();
			// The provider gets the buffer sets as one outer array, matched by position. Set
			// T004In sits at index n-2: T004I2 is at 0, T004I10 at 8, T004I14 at 12 and T004I21 at
			// 19, for 20 entries in all. Indexes 9 to 11 and 16 to 18 hold empty arrays, which
			// supply no buffers.
			pr_default = new DataStoreProvider(context, new tmat001__default(),
				new Object[][] {
					new Object[] {
					T004I2_A203DicTipMate, T004I2_A202DicNroSequ, T004I2_A216DisNroSequ, T004I2_A210DisIndAtiv, T004I2_A214DisNomSubc, T004I2_A209DisCodSubc, T004I2_A213DisIndSubc, T004I2_A219DisValMasc, T004I2_A211DisIndRecu, T004I2_A212DisIndRest,
					T004I2_A217DisTipEnti, T004I2_A208DisCampo1L, T004I2_A218DisTipEntr, T004I2_A215DisNroOrde
					}
					, new Object[] {
					T004I3_A203DicTipMate, T004I3_A202DicNroSequ, T004I3_A216DisNroSequ, T004I3_A210DisIndAtiv, T004I3_A214DisNomSubc, T004I3_A209DisCodSubc, T004I3_A213DisIndSubc, T004I3_A219DisValMasc, T004I3_A211DisIndRecu, T004I3_A212DisIndRest,
					T004I3_A217DisTipEnti, T004I3_A208DisCampo1L, T004I3_A218DisTipEntr, T004I3_A215DisNroOrde
					}
					, new Object[] {
					T004I4_A203DicTipMate, T004I4_A202DicNroSequ, T004I4_A196DicIndAtiv, T004I4_A199DicNomRotu, T004I4_A198DicNomCamp, T004I4_A200DicNroEtiq, T004I4_A197DicIndCamp, T004I4_A201DicNroOrde, T004I4_A204DicValIndi, T004I4_A195DicCampo1L
					}
					, new Object[] {
					T004I5_A203DicTipMate, T004I5_A202DicNroSequ, T004I5_A196DicIndAtiv, T004I5_A199DicNomRotu, T004I5_A198DicNomCamp, T004I5_A200DicNroEtiq, T004I5_A197DicIndCamp, T004I5_A201DicNroOrde, T004I5_A204DicValIndi, T004I5_A195DicCampo1L
					}
					, new Object[] {
					T004I6_A203DicTipMate, T004I6_A202DicNroSequ, T004I6_A196DicIndAtiv, T004I6_A199DicNomRotu, T004I6_A198DicNomCamp, T004I6_A200DicNroEtiq, T004I6_A197DicIndCamp, T004I6_A201DicNroOrde, T004I6_A204DicValIndi, T004I6_A195DicCampo1L
					}
					, new Object[] {
					T004I7_A203DicTipMate, T004I7_A202DicNroSequ
					}
					, new Object[] {
					T004I8_A203DicTipMate, T004I8_A202DicNroSequ
					}
					, new Object[] {
					T004I9_A203DicTipMate, T004I9_A202DicNroSequ
					}
					, new Object[] {
					T004I10_A203DicTipMate, T004I10_A202DicNroSequ, T004I10_A196DicIndAtiv, T004I10_A199DicNomRotu, T004I10_A198DicNomCamp, T004I10_A200DicNroEtiq, T004I10_A197DicIndCamp, T004I10_A201DicNroOrde, T004I10_A204DicValIndi, T004I10_A195DicCampo1L
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T004I14_A203DicTipMate, T004I14_A202DicNroSequ, T004I14_A285DoiNroIndi, T004I14_A286DoiValOpca
					}
					, new Object[] {
					T004I15_A203DicTipMate, T004I15_A202DicNroSequ
					}
					, new Object[] {
					T004I16_A203DicTipMate, T004I16_A202DicNroSequ, T004I16_A216DisNroSequ, T004I16_A210DisIndAtiv, T004I16_A214DisNomSubc, T004I16_A209DisCodSubc, T004I16_A213DisIndSubc, T004I16_A219DisValMasc, T004I16_A211DisIndRecu, T004I16_A212DisIndRest,
					T004I16_A217DisTipEnti, T004I16_A208DisCampo1L, T004I16_A218DisTipEntr, T004I16_A215DisNroOrde
					}
					, new Object[] {
					T004I17_A203DicTipMate, T004I17_A202DicNroSequ, T004I17_A216DisNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T004I21_A203DicTipMate, T004I21_A202DicNroSequ, T004I21_A216DisNroSequ
					}
				}
			);
		}

	}
}
