/*
 * Resets the web form's per-request state to empty or zero defaults and wires its database access.
 * initialize clears every string field, creates the form, grid, column and row objects, and
 * allocates small arrays that act as row buffers for each database statement. It then passes those
 * buffers to a DataStoreProvider, along with a timt081__default instance, as one jagged array, so
 * the provider and the rest of the partial class share the same array objects. Finally it sets the
 * Z-prefixed key fields, so they start at zero and at "09" rather than at the language defaults.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class timt081 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets every reference field to a non-null starting value, so later code can read, compare
      /// or concatenate these strings and use the web objects without null checks.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and the wcp-prefixed parameter copy both start empty; any value they carry must
         // be assigned after this method runs.
         sPrefix = "";
         wcpOAV32Chamador = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The A-prefixed file type starts empty here, while its Z-prefixed counterpart is set to
         // "09" at the end of this method, so the two do not start equal.
         A303DviTipArqu = "";
         GXCCtl = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created on every call, so nothing set on the previous Form
         // instance carries over.
         Form = new GXWebForm();
         sStyleString = "";
         // The grid container is the only web object here built with the current context; the
         // column and row objects created nearby take no arguments.
         GridContainer = new GXWebGrid( context);
         GridColumn = new GXWebColumn();
         A300DviNomArqu = "";
         A299DviDesVinc = "";
         AV30ImgAbrir = "";
         Gx_mode = "";
         // Both mode-holding strings, sMode53 and sMode5 below, start empty, as does Gx_mode, so
         // no mode is in effect until one is assigned.
         sMode53 = "";
         // The grid control internal names start empty and are not filled in by this method.
         edtDviNroVinc_Internalname = "";
         edtDviNomArqu_Internalname = "";
         edtDviDesVinc_Internalname = "";
         cmbDviTipArqu_Internalname = "";
         edtDviNroRepo_Internalname = "";
         edtavImgabrir_Internalname = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // Every Jsonclick string for the labels and buttons starts empty.
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         bttButton2_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttVoltar_Jsonclick = "";
         bttButton5_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         // The Z-prefixed and A-prefixed copies of DocNomApli both start empty, so they compare
         // equal until one of them changes.
         Z252DocNomApli = "";
         A252DocNomApli = "";
         A1081DviDscURL = "";
         AV31Link = "";
         AV38TemErroRelacionamento = "";
         AV39MsgRelacionamento = "";
         A298DviCampo1L = "";
         A1082DviDscCami = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         Z303DviTipArqu = "";
         Z300DviNomArqu = "";
         Z299DviDesVinc = "";
         Z298DviCampo1L = "";
         AV23UsuCodCorr = "";
         // Each buffer is a one-element array: int[1] and short[1] start at 0, string[] {""} holds
         // an empty string and bool[] {false} holds false, so a buffer read before any fetch
         // yields these values.
         T004312_A258DocNro = new int[1] ;
         T004312_A252DocNomApli = new string[] {""} ;
         // T004313, T004314, T004315 and T004333 carry only DocNro, so their statements expose a
         // single column.
         T004313_A258DocNro = new int[1] ;
         T004310_A258DocNro = new int[1] ;
         T004310_A252DocNomApli = new string[] {""} ;
         T004311_A258DocNro = new int[1] ;
         T004311_A252DocNomApli = new string[] {""} ;
         sMode5 = "";
         T004314_A258DocNro = new int[1] ;
         T004315_A258DocNro = new int[1] ;
         T004316_A258DocNro = new int[1] ;
         T004316_A252DocNomApli = new string[] {""} ;
         // T004320 through T004332 each hold DocNro first, followed by one to four more columns of
         // short, int or string type, matching their order in the provider array below.
         T004320_A258DocNro = new int[1] ;
         T004320_A113CedNroItem = new int[1] ;
         T004320_A112CedNroArti = new short[1] ;
         T004320_A115CedNroSeqC = new short[1] ;
         T004320_A114CedNroRepC = new short[1] ;
         T004321_A258DocNro = new int[1] ;
         T004321_A135CmtNroSequ = new int[1] ;
         T004322_A258DocNro = new int[1] ;
         T004322_A317DvoNroVolu = new int[1] ;
         T004323_A258DocNro = new int[1] ;
         T004323_A922UndCod = new short[1] ;
         T004323_A281DoeNroSequ = new short[1] ;
         T004324_A258DocNro = new int[1] ;
         T004324_A130CmdCodSist = new string[] {""} ;
         T004325_A258DocNro = new int[1] ;
         T004325_A231DntNroSequ = new short[1] ;
         T004326_A258DocNro = new int[1] ;
         T004326_A180DavNroSeq = new short[1] ;
         T004327_A258DocNro = new int[1] ;
         T004327_A334EdiNro = new int[1] ;
         T004328_A258DocNro = new int[1] ;
         T004328_A682PlrTip = new string[] {""} ;
         T004328_A681PlrNro = new int[1] ;
         T004329_A258DocNro = new int[1] ;
         T004329_A727ResNroSeq = new int[1] ;
         T004330_A258DocNro = new int[1] ;
         T004330_A289DpcNroSeq = new short[1] ;
         T004331_A258DocNro = new int[1] ;
         T004331_A288DonNroSeq = new short[1] ;
         T004332_A258DocNro = new int[1] ;
         T004332_A176DauNroSequ = new short[1] ;
         T004333_A258DocNro = new int[1] ;
         T004334_A258DocNro = new int[1] ;
         T004334_A301DviNroItem = new int[1] ;
         T004334_A302DviNroVinc = new short[1] ;
         T004334_A303DviTipArqu = new string[] {""} ;
         T004334_A300DviNomArqu = new string[] {""} ;
         T004334_A299DviDesVinc = new string[] {""} ;
         T004334_A298DviCampo1L = new string[] {""} ;
         T004334_A1080DviNroRepo = new int[1] ;
         // The n-prefixed bool array travels in the same inner array as DviNroRepo, directly after
         // it, and the same pairing recurs for DviDscURL and DviDscCami.
         T004334_n1080DviNroRepo = new bool[] {false} ;
         // T00436 and T00439 each buffer one string column with its paired flag; T004337/T004340
         // and T004347/T004350 repeat the same two shapes.
         T00436_A1081DviDscURL = new string[] {""} ;
         T00436_n1081DviDscURL = new bool[] {false} ;
         T00439_A1082DviDscCami = new string[] {""} ;
         T00439_n1082DviDscCami = new bool[] {false} ;
         T004337_A1081DviDscURL = new string[] {""} ;
         T004337_n1081DviDscURL = new bool[] {false} ;
         T004340_A1082DviDscCami = new string[] {""} ;
         T004340_n1082DviDscCami = new bool[] {false} ;
         T004341_A258DocNro = new int[1] ;
         T004341_A301DviNroItem = new int[1] ;
         T004341_A302DviNroVinc = new short[1] ;
         // T00433 and T00432 have exactly the same nine-column layout as T004334: DocNro, item,
         // link number, file type, name, description, Campo1L, DviNroRepo and its flag.
         T00433_A258DocNro = new int[1] ;
         T00433_A301DviNroItem = new int[1] ;
         T00433_A302DviNroVinc = new short[1] ;
         T00433_A303DviTipArqu = new string[] {""} ;
         T00433_A300DviNomArqu = new string[] {""} ;
         T00433_A299DviDesVinc = new string[] {""} ;
         T00433_A298DviCampo1L = new string[] {""} ;
         T00433_A1080DviNroRepo = new int[1] ;
         T00433_n1080DviNroRepo = new bool[] {false} ;
         T00432_A258DocNro = new int[1] ;
         T00432_A301DviNroItem = new int[1] ;
         T00432_A302DviNroVinc = new short[1] ;
         T00432_A303DviTipArqu = new string[] {""} ;
         T00432_A300DviNomArqu = new string[] {""} ;
         T00432_A299DviDesVinc = new string[] {""} ;
         T00432_A298DviCampo1L = new string[] {""} ;
         T00432_A1080DviNroRepo = new int[1] ;
         T00432_n1080DviNroRepo = new bool[] {false} ;
         T004347_A1081DviDscURL = new string[] {""} ;
         T004347_n1081DviDscURL = new bool[] {false} ;
         T004350_A1082DviDscCami = new string[] {""} ;
         T004350_n1082DviDscCami = new bool[] {false} ;
         // T004351, like T004341, buffers the three-part key DocNro, DviNroItem and DviNroVinc
         // with no other columns.
         T004351_A258DocNro = new int[1] ;
         T004351_A301DviNroItem = new int[1] ;
         T004351_A302DviNroVinc = new short[1] ;
         imgprompt_1080_Internalname = "";
         // GridRow is created once here and starts with no content of its own.
         GridRow = new GXWebRow();
         subGrid_Linesclass = "";
         ROClassString = "";
         // The GXt_char temporaries are listed out of numeric order, but the order has no effect:
         // each is simply set to an empty string.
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
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char18 = "";
         GXt_char17 = "";
         // The i-prefixed file type starts empty, like the A-prefixed one, and unlike the
         // Z-prefixed value set to "09" below.
         i303DviTipArqu = "";
         GXt_char19 = "";
         // isValidOutput starts as a new, empty collection on each call.
         isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
         // The outer array holds 38 inner arrays, one per statement, and each inner array lists
         // that statement's buffers in column order. Positions 11 to 13 and 32 to 34 are empty
         // because those statements expose no columns. The empty entries must stay in place,
         // because removing one would shift every later buffer set onto the wrong statement. Since
         // the provider receives these same array objects, reassigning any T-prefixed field after
         // this call would cut its link to the provider.
         pr_default = new DataStoreProvider(context, new timt081__default(),
            new Object[][] {
                new Object[] {
               T00432_A258DocNro, T00432_A301DviNroItem, T00432_A302DviNroVinc, T00432_A303DviTipArqu, T00432_A300DviNomArqu, T00432_A299DviDesVinc, T00432_A298DviCampo1L, T00432_A1080DviNroRepo, T00432_n1080DviNroRepo
               }
               , new Object[] {
               T00433_A258DocNro, T00433_A301DviNroItem, T00433_A302DviNroVinc, T00433_A303DviTipArqu, T00433_A300DviNomArqu, T00433_A299DviDesVinc, T00433_A298DviCampo1L, T00433_A1080DviNroRepo, T00433_n1080DviNroRepo
               }
               , new Object[] {
               T00436_A1081DviDscURL, T00436_n1081DviDscURL
               }
               , new Object[] {
               T00439_A1082DviDscCami, T00439_n1082DviDscCami
               }
               , new Object[] {
               T004310_A258DocNro, T004310_A252DocNomApli
               }
               , new Object[] {
               T004311_A258DocNro, T004311_A252DocNomApli
               }
               , new Object[] {
               T004312_A258DocNro, T004312_A252DocNomApli
               }
               , new Object[] {
               T004313_A258DocNro
               }
               , new Object[] {
               T004314_A258DocNro
               }
               , new Object[] {
               T004315_A258DocNro
               }
               , new Object[] {
               T004316_A258DocNro, T004316_A252DocNomApli
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004320_A258DocNro, T004320_A113CedNroItem, T004320_A112CedNroArti, T004320_A115CedNroSeqC, T004320_A114CedNroRepC
               }
               , new Object[] {
               T004321_A258DocNro, T004321_A135CmtNroSequ
               }
               , new Object[] {
               T004322_A258DocNro, T004322_A317DvoNroVolu
               }
               , new Object[] {
               T004323_A258DocNro, T004323_A922UndCod, T004323_A281DoeNroSequ
               }
               , new Object[] {
               T004324_A258DocNro, T004324_A130CmdCodSist
               }
               , new Object[] {
               T004325_A258DocNro, T004325_A231DntNroSequ
               }
               , new Object[] {
               T004326_A258DocNro, T004326_A180DavNroSeq
               }
               , new Object[] {
               T004327_A258DocNro, T004327_A334EdiNro
               }
               , new Object[] {
               T004328_A258DocNro, T004328_A682PlrTip, T004328_A681PlrNro
               }
               , new Object[] {
               T004329_A258DocNro, T004329_A727ResNroSeq
               }
               , new Object[] {
               T004330_A258DocNro, T004330_A289DpcNroSeq
               }
               , new Object[] {
               T004331_A258DocNro, T004331_A288DonNroSeq
               }
               , new Object[] {
               T004332_A258DocNro, T004332_A176DauNroSequ
               }
               , new Object[] {
               T004333_A258DocNro
               }
               , new Object[] {
               T004334_A258DocNro, T004334_A301DviNroItem, T004334_A302DviNroVinc, T004334_A303DviTipArqu, T004334_A300DviNomArqu, T004334_A299DviDesVinc, T004334_A298DviCampo1L, T004334_A1080DviNroRepo, T004334_n1080DviNroRepo
               }
               , new Object[] {
               T004337_A1081DviDscURL, T004337_n1081DviDscURL
               }
               , new Object[] {
               T004340_A1082DviDscCami, T004340_n1082DviDscCami
               }
               , new Object[] {
               T004341_A258DocNro, T004341_A301DviNroItem, T004341_A302DviNroVinc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004347_A1081DviDscURL, T004347_n1081DviDscURL
               }
               , new Object[] {
               T004350_A1082DviDscCami, T004350_n1082DviDscCami
               }
               , new Object[] {
               T004351_A258DocNro, T004351_A301DviNroItem, T004351_A302DviNroVinc
               }
            }
         );
         // Both numeric Z key fields are set to zero only after the provider is built, so the
         // order relative to the provider call does not affect them.
         Z301DviNroItem = 0;
         Z258DocNro = 0;
         // This is the only field in the method given a non-empty default, and it is assigned
         // last, overriding the empty string it received earlier in the method.
         Z303DviTipArqu = "09";
      }

   }

}
