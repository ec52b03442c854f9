/*
 * Resets every field of the timt036 page to a known empty state and allocates the single-element
 * buffers that database cursors read into. It then hands those buffers to a DataStoreProvider
 * built on timt036__default, grouped by cursor. Last, it applies start values: "N" for the
 * PedIndCanc and PedIndImpr fields, DateTime.MinValue for PedDat, and today's date for Gx_date.
 * The provider must be created after the buffers exist, and the start values come after the
 * blanket resets so that they are not overwritten.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Deploy.AzureCloudFunctions;

using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Filters;

using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.Storage;
using GeneXus.WebControls;


using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class timt036 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Sets up state in a fixed order: reset strings and dates, create the web form and grid
		/// objects, allocate cursor buffers, build the provider from them, then apply start values.
		/// Several fields are assigned twice. The blank value set early is replaced by the final
		/// assignments at the end, so only the last assignment counts as the starting value.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so later comparisons and concatenations on
			// them need no null check.
			sPrefix = "";
			Z775PedDesPaga = "";
			Z776PedDesTran = "";
			Z778PedIndImpr = "";
			// DateTime.MinValue is the empty date for every date field here, for example
			// Z151PedDat, A220SlcDatSoli and Gx_date before it is set to today.
			Z151PedDat = DateTime.MinValue;
			Z780PedPraEntr = "";
			Z777PedIndCanc = "";
			Z773PedCampo1L = "";
			Z902SlcDesL1Ti = "";
			Z908SlcNomL1Au = "";
			Z220SlcDatSoli = DateTime.MinValue;
			Z900SlcDatPreR = DateTime.MinValue;
			Z901SlcDatRece = DateTime.MinValue;
			Z222SlcIndSitu = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			Gx_mode = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A fresh form object per initialization. The page's form state starts empty on each
			// call.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A778PedIndImpr = "";
			A777PedIndCanc = "";
			A773PedCampo1L = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			bttButton6_Jsonclick = "";
			bttButton11_Jsonclick = "";
			bttButton12_Jsonclick = "";
			bttButton13_Jsonclick = "";
			bttButton14_Jsonclick = "";
			bttButton15_Jsonclick = "";
			bttButton16_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			A151PedDat = DateTime.MinValue;
			lblTextblock4_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			sImgUrl = "";
			A779PedNomForn = "";
			lblTextblock5_Jsonclick = "";
			A406CdpDes = "";
			A776PedDesTran = "";
			A780PedPraEntr = "";
			A775PedDesPaga = "";
			// The grid container is built with the current context, unlike the plain GXWebColumn
			// on the next line, which takes no arguments.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A904SlcDscTitu = "";
			A220SlcDatSoli = DateTime.MinValue;
			A900SlcDatPreR = DateTime.MinValue;
			sMode70 = "";
			// Gx_date is placed at MinValue here only briefly. It is replaced with the current
			// date once the provider has been built.
			Gx_date = DateTime.MinValue;
			A222SlcIndSitu = "";
			A902SlcDesL1Ti = "";
			A908SlcNomL1Au = "";
			A901SlcDatRece = DateTime.MinValue;
			A645ForNomAbre = "";
			// Starts as an empty property collection, filled later by code outside this method.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			AV8UsuCodCorr = "";
			AV10IndOrigem = "";
			AV12HstTipEntidade = "";
			AV11TemErro = "";
			Gx_msg = "";
			Z779PedNomForn = "";
			Z406CdpDes = "";
			// Each cursor buffer is a one-element array. Numeric buffers such as new int[1] begin
			// at 0, and bool buffers are seeded with false.
			T004012_A18ForCod = new int[1] ;
			// The n-prefixed bool arrays pair with the value array of the same column and start
			// false.
			T004012_n18ForCod = new bool[] {false} ;
			T004012_A150PedNro = new int[1] ;
			// String buffers are seeded with {""} instead of new string[1]. The latter would hold
			// null in element 0, so reading it before any fetch would give null rather than an
			// empty string.
			T004012_A775PedDesPaga = new string[] {""} ;
			T004012_A776PedDesTran = new string[] {""} ;
			T004012_A783PedValTota = new decimal[1] ;
			T004012_A781PedValFret = new decimal[1] ;
			T004012_A782PedValOutr = new decimal[1] ;
			T004012_A778PedIndImpr = new string[] {""} ;
			// Date buffers are seeded with DateTime.MinValue, matching the empty-date convention
			// of the scalar fields.
			T004012_A151PedDat = new DateTime[] {DateTime.MinValue} ;
			T004012_A780PedPraEntr = new string[] {""} ;
			T004012_A777PedIndCanc = new string[] {""} ;
			T004012_A152PedCodForn = new int[1] ;
			T004012_A773PedCampo1L = new string[] {""} ;
			T004012_A774PedCodUnid = new short[1] ;
			T004012_A406CdpDes = new string[] {""} ;
			T004012_A149CdpCod = new short[1] ;
			T004012_n149CdpCod = new bool[] {false} ;
			T004012_A779PedNomForn = new string[] {""} ;
			T004012_n779PedNomForn = new bool[] {false} ;
			T004011_A779PedNomForn = new string[] {""} ;
			T004011_n779PedNomForn = new bool[] {false} ;
			T004010_A406CdpDes = new string[] {""} ;
			T004013_A779PedNomForn = new string[] {""} ;
			T004013_n779PedNomForn = new bool[] {false} ;
			T004014_A406CdpDes = new string[] {""} ;
			T004015_A150PedNro = new int[1] ;
			// The T00409 and T00408 groups allocate the same fifteen columns in the same order,
			// from PedNro through the n149CdpCod flag. Both are also passed to the provider in
			// that order.
			T00409_A150PedNro = new int[1] ;
			T00409_A775PedDesPaga = new string[] {""} ;
			T00409_A776PedDesTran = new string[] {""} ;
			T00409_A783PedValTota = new decimal[1] ;
			T00409_A781PedValFret = new decimal[1] ;
			T00409_A782PedValOutr = new decimal[1] ;
			T00409_A778PedIndImpr = new string[] {""} ;
			T00409_A151PedDat = new DateTime[] {DateTime.MinValue} ;
			T00409_A780PedPraEntr = new string[] {""} ;
			T00409_A777PedIndCanc = new string[] {""} ;
			T00409_A152PedCodForn = new int[1] ;
			T00409_A773PedCampo1L = new string[] {""} ;
			T00409_A774PedCodUnid = new short[1] ;
			T00409_A149CdpCod = new short[1] ;
			T00409_n149CdpCod = new bool[] {false} ;
			sMode69 = "";
			T004016_A150PedNro = new int[1] ;
			T004017_A150PedNro = new int[1] ;
			T00408_A150PedNro = new int[1] ;
			T00408_A775PedDesPaga = new string[] {""} ;
			T00408_A776PedDesTran = new string[] {""} ;
			T00408_A783PedValTota = new decimal[1] ;
			T00408_A781PedValFret = new decimal[1] ;
			T00408_A782PedValOutr = new decimal[1] ;
			T00408_A778PedIndImpr = new string[] {""} ;
			T00408_A151PedDat = new DateTime[] {DateTime.MinValue} ;
			T00408_A780PedPraEntr = new string[] {""} ;
			T00408_A777PedIndCanc = new string[] {""} ;
			T00408_A152PedCodForn = new int[1] ;
			T00408_A773PedCampo1L = new string[] {""} ;
			T00408_A774PedCodUnid = new short[1] ;
			T00408_A149CdpCod = new short[1] ;
			T00408_n149CdpCod = new bool[] {false} ;
			T004021_A779PedNomForn = new string[] {""} ;
			T004021_n779PedNomForn = new bool[] {false} ;
			T004022_A406CdpDes = new string[] {""} ;
			T004023_A150PedNro = new int[1] ;
			Z904SlcDscTitu = "";
			Z645ForNomAbre = "";
			// The T004024 group is the widest of the Slc groups at eighteen buffers. Besides the
			// Slc columns it carries DocNro, PedNro, ForNomAbre and SlcDscTitu, the last with its
			// n-flag.
			T004024_A5DocNro = new int[1] ;
			T004024_A150PedNro = new int[1] ;
			T004024_A910SlcNroPedi = new int[1] ;
			T004024_A902SlcDesL1Ti = new string[] {""} ;
			T004024_A908SlcNomL1Au = new string[] {""} ;
			T004024_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T004024_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T004024_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T004024_A912SlcQuantid = new int[1] ;
			T004024_A914SlcValUnit = new decimal[1] ;
			T004024_A645ForNomAbre = new string[] {""} ;
			T004024_A221SlcNroDocu = new int[1] ;
			T004024_A222SlcIndSitu = new string[] {""} ;
			T004024_A147SlcNro = new int[1] ;
			T004024_A18ForCod = new int[1] ;
			T004024_n18ForCod = new bool[] {false} ;
			T004024_A904SlcDscTitu = new string[] {""} ;
			T004024_n904SlcDscTitu = new bool[] {false} ;
			T00405_A910SlcNroPedi = new int[1] ;
			T00405_A902SlcDesL1Ti = new string[] {""} ;
			T00405_A908SlcNomL1Au = new string[] {""} ;
			T00405_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T00405_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T00405_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T00405_A912SlcQuantid = new int[1] ;
			T00405_A914SlcValUnit = new decimal[1] ;
			T00405_A221SlcNroDocu = new int[1] ;
			T00405_A222SlcIndSitu = new string[] {""} ;
			T00405_A18ForCod = new int[1] ;
			T00405_n18ForCod = new bool[] {false} ;
			T00407_A904SlcDscTitu = new string[] {""} ;
			T00407_n904SlcDscTitu = new bool[] {false} ;
			T00406_A645ForNomAbre = new string[] {""} ;
			T004025_A910SlcNroPedi = new int[1] ;
			T004025_A902SlcDesL1Ti = new string[] {""} ;
			T004025_A908SlcNomL1Au = new string[] {""} ;
			T004025_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T004025_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T004025_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T004025_A912SlcQuantid = new int[1] ;
			T004025_A914SlcValUnit = new decimal[1] ;
			T004025_A221SlcNroDocu = new int[1] ;
			T004025_A222SlcIndSitu = new string[] {""} ;
			T004025_A18ForCod = new int[1] ;
			T004025_n18ForCod = new bool[] {false} ;
			T004026_A904SlcDscTitu = new string[] {""} ;
			T004026_n904SlcDscTitu = new bool[] {false} ;
			T004027_A645ForNomAbre = new string[] {""} ;
			T004028_A150PedNro = new int[1] ;
			T004028_A147SlcNro = new int[1] ;
			T00403_A150PedNro = new int[1] ;
			T00403_A147SlcNro = new int[1] ;
			T00402_A150PedNro = new int[1] ;
			T00402_A147SlcNro = new int[1] ;
			T00404_A910SlcNroPedi = new int[1] ;
			T00404_A902SlcDesL1Ti = new string[] {""} ;
			T00404_A908SlcNomL1Au = new string[] {""} ;
			T00404_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T00404_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T00404_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T00404_A912SlcQuantid = new int[1] ;
			T00404_A914SlcValUnit = new decimal[1] ;
			T00404_A221SlcNroDocu = new int[1] ;
			T00404_A222SlcIndSitu = new string[] {""} ;
			T00404_A18ForCod = new int[1] ;
			T00404_n18ForCod = new bool[] {false} ;
			T004031_A910SlcNroPedi = new int[1] ;
			T004031_A902SlcDesL1Ti = new string[] {""} ;
			T004031_A908SlcNomL1Au = new string[] {""} ;
			T004031_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T004031_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T004031_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T004031_A912SlcQuantid = new int[1] ;
			T004031_A914SlcValUnit = new decimal[1] ;
			T004031_A221SlcNroDocu = new int[1] ;
			T004031_A222SlcIndSitu = new string[] {""} ;
			T004031_A18ForCod = new int[1] ;
			T004031_n18ForCod = new bool[] {false} ;
			T004032_A904SlcDscTitu = new string[] {""} ;
			T004032_n904SlcDscTitu = new bool[] {false} ;
			T004033_A645ForNomAbre = new string[] {""} ;
			T004035_A150PedNro = new int[1] ;
			T004035_A147SlcNro = new int[1] ;
			// One reusable row object for Grid1, created empty.
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The i-prefixed copies get the same blank values as their Z and A counterparts. For
			// PedIndImpr, PedIndCanc and PedDat, all three are reassigned together at the end of
			// the method.
			i778PedIndImpr = "";
			i777PedIndCanc = "";
			i151PedDat = DateTime.MinValue;
			// The ZZ-prefixed fields are a further set of blank copies of the order columns,
			// including PedNomForn and CdpDes.
			ZZ775PedDesPaga = "";
			ZZ776PedDesTran = "";
			ZZ778PedIndImpr = "";
			ZZ151PedDat = DateTime.MinValue;
			ZZ780PedPraEntr = "";
			ZZ777PedIndCanc = "";
			ZZ773PedCampo1L = "";
			ZZ779PedNomForn = "";
			ZZ406CdpDes = "";
			// The outer array is positional: entry k holds the buffers for cursor T0040(k+2). For
			// example, entry 0 holds T00402 and entry 10 holds T004012. Empty inner arrays fill
			// slots 16–18, 27–28 and 32, which correspond to numbers 18–20, 29–30 and 34. Without
			// them, T004021 would land at index 16 instead of 19 and every later group would
			// shift. Within a group, the order of the buffers is the order the provider receives
			// them in.
			pr_default = new DataStoreProvider(context, new timt036__default(),
				new Object[][] {
					new Object[] {
					T00402_A150PedNro, T00402_A147SlcNro
					}
					, new Object[] {
					T00403_A150PedNro, T00403_A147SlcNro
					}
					, new Object[] {
					T00404_A910SlcNroPedi, T00404_A902SlcDesL1Ti, T00404_A908SlcNomL1Au, T00404_A220SlcDatSoli, T00404_A900SlcDatPreR, T00404_A901SlcDatRece, T00404_A912SlcQuantid, T00404_A914SlcValUnit, T00404_A221SlcNroDocu, T00404_A222SlcIndSitu,
					T00404_A18ForCod, T00404_n18ForCod
					}
					, new Object[] {
					T00405_A910SlcNroPedi, T00405_A902SlcDesL1Ti, T00405_A908SlcNomL1Au, T00405_A220SlcDatSoli, T00405_A900SlcDatPreR, T00405_A901SlcDatRece, T00405_A912SlcQuantid, T00405_A914SlcValUnit, T00405_A221SlcNroDocu, T00405_A222SlcIndSitu,
					T00405_A18ForCod, T00405_n18ForCod
					}
					, new Object[] {
					T00406_A645ForNomAbre
					}
					, new Object[] {
					T00407_A904SlcDscTitu, T00407_n904SlcDscTitu
					}
					, new Object[] {
					T00408_A150PedNro, T00408_A775PedDesPaga, T00408_A776PedDesTran, T00408_A783PedValTota, T00408_A781PedValFret, T00408_A782PedValOutr, T00408_A778PedIndImpr, T00408_A151PedDat, T00408_A780PedPraEntr, T00408_A777PedIndCanc,
					T00408_A152PedCodForn, T00408_A773PedCampo1L, T00408_A774PedCodUnid, T00408_A149CdpCod, T00408_n149CdpCod
					}
					, new Object[] {
					T00409_A150PedNro, T00409_A775PedDesPaga, T00409_A776PedDesTran, T00409_A783PedValTota, T00409_A781PedValFret, T00409_A782PedValOutr, T00409_A778PedIndImpr, T00409_A151PedDat, T00409_A780PedPraEntr, T00409_A777PedIndCanc,
					T00409_A152PedCodForn, T00409_A773PedCampo1L, T00409_A774PedCodUnid, T00409_A149CdpCod, T00409_n149CdpCod
					}
					, new Object[] {
					T004010_A406CdpDes
					}
					, new Object[] {
					T004011_A779PedNomForn, T004011_n779PedNomForn
					}
					, new Object[] {
					T004012_A18ForCod, T004012_A150PedNro, T004012_A775PedDesPaga, T004012_A776PedDesTran, T004012_A783PedValTota, T004012_A781PedValFret, T004012_A782PedValOutr, T004012_A778PedIndImpr, T004012_A151PedDat, T004012_A780PedPraEntr,
					T004012_A777PedIndCanc, T004012_A152PedCodForn, T004012_A773PedCampo1L, T004012_A774PedCodUnid, T004012_A406CdpDes, T004012_A149CdpCod, T004012_n149CdpCod, T004012_A779PedNomForn, T004012_n779PedNomForn
					}
					, new Object[] {
					T004013_A779PedNomForn, T004013_n779PedNomForn
					}
					, new Object[] {
					T004014_A406CdpDes
					}
					, new Object[] {
					T004015_A150PedNro
					}
					, new Object[] {
					T004016_A150PedNro
					}
					, new Object[] {
					T004017_A150PedNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T004021_A779PedNomForn, T004021_n779PedNomForn
					}
					, new Object[] {
					T004022_A406CdpDes
					}
					, new Object[] {
					T004023_A150PedNro
					}
					, new Object[] {
					T004024_A5DocNro, T004024_A150PedNro, T004024_A910SlcNroPedi, T004024_A902SlcDesL1Ti, T004024_A908SlcNomL1Au, T004024_A220SlcDatSoli, T004024_A900SlcDatPreR, T004024_A901SlcDatRece, T004024_A912SlcQuantid, T004024_A914SlcValUnit,
					T004024_A645ForNomAbre, T004024_A221SlcNroDocu, T004024_A222SlcIndSitu, T004024_A147SlcNro, T004024_A18ForCod, T004024_n18ForCod, T004024_A904SlcDscTitu, T004024_n904SlcDscTitu
					}
					, new Object[] {
					T004025_A910SlcNroPedi, T004025_A902SlcDesL1Ti, T004025_A908SlcNomL1Au, T004025_A220SlcDatSoli, T004025_A900SlcDatPreR, T004025_A901SlcDatRece, T004025_A912SlcQuantid, T004025_A914SlcValUnit, T004025_A221SlcNroDocu, T004025_A222SlcIndSitu,
					T004025_A18ForCod, T004025_n18ForCod
					}
					, new Object[] {
					T004026_A904SlcDscTitu, T004026_n904SlcDscTitu
					}
					, new Object[] {
					T004027_A645ForNomAbre
					}
					, new Object[] {
					T004028_A150PedNro, T004028_A147SlcNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T004031_A910SlcNroPedi, T004031_A902SlcDesL1Ti, T004031_A908SlcNomL1Au, T004031_A220SlcDatSoli, T004031_A900SlcDatPreR, T004031_A901SlcDatRece, T004031_A912SlcQuantid, T004031_A914SlcValUnit, T004031_A221SlcNroDocu, T004031_A222SlcIndSitu,
					T004031_A18ForCod, T004031_n18ForCod
					}
					, new Object[] {
					T004032_A904SlcDscTitu, T004032_n904SlcDscTitu
					}
					, new Object[] {
					T004033_A645ForNomAbre
					}
					, new Object[] {
					}
					, new Object[] {
					T004035_A150PedNro, T004035_A147SlcNro
					}
				}
			);
			// PedIndCanc starts as "N" in its Z, A and i copies alike, replacing the "" each was
			// given earlier. Setting all three means a fresh record starts with the copies equal.
			Z777PedIndCanc = "N";
			A777PedIndCanc = "N";
			i777PedIndCanc = "N";
			// PedDat's three copies are set again to MinValue here, alongside the other start
			// values. The result is the same as the earlier resets.
			Z151PedDat = DateTime.MinValue;
			A151PedDat = DateTime.MinValue;
			i151PedDat = DateTime.MinValue;
			// Today's date is taken through the context, so it follows whatever date handling that
			// context applies. It replaces the MinValue set earlier.
			Gx_date = DateTimeUtil.Today( context);
			// PedIndImpr follows the same pattern as PedIndCanc: "N" in all three copies,
			// overriding the earlier "".
			Z778PedIndImpr = "N";
			A778PedIndImpr = "N";
			i778PedIndImpr = "N";
		}

	}
}
