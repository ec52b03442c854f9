/*
 * Puts the fields of the timt080 page into a known starting state. Strings are cleared to empty,
 * the web form and grid objects are created, and one-element arrays are allocated as result
 * buffers for each numbered T003D data statement. Those arrays are then grouped per statement and
 * handed to the DataStoreProvider kept in pr_default, together with a new timt080__default
 * instance. Last, the numeric key fields are set to zero and the DceTipBibl field to "B", with
 * every Z, A and i copy of a field receiving the same value.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// timt080
   /// </summary>
   public partial class timt080 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea initialization hook. The order of steps matters: the buffer
      /// arrays must exist before the DataStoreProvider is constructed, because the provider is
      /// given the array references that exist at that moment. Replacing one of these arrays with a
      /// new object afterwards would leave the provider holding the old one.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty rather than null, so later calls on these members do not meet a
         // null reference.
         sPrefix = "" ;
         // Cleared here but given "B" at the end of this method, so this empty value does not
         // survive initialization.
         Z460DceTipBibl = "" ;
         scmdbuf = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         Gx_mode = "" ;
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // A fresh form object for this page instance.
         Form = new GXWebForm();
         sStyleString = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttCabecalhoaplicacao_voltar_Jsonclick = "" ;
         bttCabecalhoaplicacao_help_Jsonclick = "" ;
         bttCabecalhoaplicacao_refresh_Jsonclick = "" ;
         lblCabecalhoaplicacao_textblock1_Jsonclick = "" ;
         bttButton6_Jsonclick = "" ;
         bttButton9_Jsonclick = "" ;
         bttButton10_Jsonclick = "" ;
         bttButton11_Jsonclick = "" ;
         bttButton12_Jsonclick = "" ;
         bttButton13_Jsonclick = "" ;
         bttReplicar_Jsonclick = "" ;
         // The grid container is bound to the current context, while the column object here and
         // the row object created further down are built without one.
         Grid2Container = new GXWebGrid( context);
         Grid2Column = new GXWebColumn();
         A460DceTipBibl = "" ;
         A125CurNom = "" ;
         A126DcpNom = "" ;
         // Mode holders for the two record levels start empty here.
         sMode48 = "" ;
         GX_FocusControl = "" ;
         A462DcpCodAbre = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         GXCCtl = "" ;
         AV9TemErro = "" ;
         AV8IndSelUnidades = "" ;
         Gx_msg = "" ;
         AV11UsuCodCorr = "" ;
         AV12OrigemCurso = "" ;
         // Each T003Dn_ array has exactly one element and holds one column of statement n. A
         // statement's arrays appear together, in the same column order, in the matching group
         // passed to pr_default below. For example, statement T003D10 lists DoeNroSequ first, then
         // DocNro, then UndCod, in both places.
         T003D8_A5DocNro = new int[1] ;
         T003D9_A16UndCod = new short[1] ;
         T003D10_A17DoeNroSequ = new short[1] ;
         T003D10_A5DocNro = new int[1] ;
         T003D10_A16UndCod = new short[1] ;
         T003D11_A5DocNro = new int[1] ;
         T003D11_A16UndCod = new short[1] ;
         T003D11_A17DoeNroSequ = new short[1] ;
         T003D7_A17DoeNroSequ = new short[1] ;
         T003D7_A5DocNro = new int[1] ;
         T003D7_A16UndCod = new short[1] ;
         sMode6 = "" ;
         T003D12_A5DocNro = new int[1] ;
         T003D12_A16UndCod = new short[1] ;
         T003D12_A17DoeNroSequ = new short[1] ;
         T003D13_A5DocNro = new int[1] ;
         T003D13_A16UndCod = new short[1] ;
         T003D13_A17DoeNroSequ = new short[1] ;
         T003D6_A17DoeNroSequ = new short[1] ;
         T003D6_A5DocNro = new int[1] ;
         T003D6_A16UndCod = new short[1] ;
         T003D16_A5DocNro = new int[1] ;
         T003D16_A16UndCod = new short[1] ;
         T003D16_A17DoeNroSequ = new short[1] ;
         // String buffers start with a single empty string instead of a null element.
         T003D16_A110CctCod = new String[] {""} ;
         T003D17_A5DocNro = new int[1] ;
         T003D17_A16UndCod = new short[1] ;
         T003D17_A17DoeNroSequ = new short[1] ;
         T003D17_A22DvoNroVolu = new int[1] ;
         T003D17_A23DvoNroTomo = new short[1] ;
         T003D18_A5DocNro = new int[1] ;
         T003D18_A16UndCod = new short[1] ;
         T003D18_A17DoeNroSequ = new short[1] ;
         // Z-prefixed fields are cleared the same way as their A-prefixed counterparts, so each
         // pair starts from an equal value.
         Z125CurNom = "" ;
         Z462DcpCodAbre = "" ;
         Z126DcpNom = "" ;
         T003D19_A5DocNro = new int[1] ;
         T003D19_A16UndCod = new short[1] ;
         T003D19_A17DoeNroSequ = new short[1] ;
         T003D19_A460DceTipBibl = new String[] {""} ;
         T003D19_A125CurNom = new String[] {""} ;
         T003D19_A462DcpCodAbre = new String[] {""} ;
         T003D19_A126DcpNom = new String[] {""} ;
         T003D19_A108CurCod = new int[1] ;
         T003D19_A109DcpNro = new short[1] ;
         T003D4_A125CurNom = new String[] {""} ;
         T003D5_A462DcpCodAbre = new String[] {""} ;
         T003D5_A126DcpNom = new String[] {""} ;
         T003D20_A125CurNom = new String[] {""} ;
         T003D21_A462DcpCodAbre = new String[] {""} ;
         T003D21_A126DcpNom = new String[] {""} ;
         T003D22_A5DocNro = new int[1] ;
         T003D22_A16UndCod = new short[1] ;
         T003D22_A17DoeNroSequ = new short[1] ;
         T003D22_A108CurCod = new int[1] ;
         T003D22_A109DcpNro = new short[1] ;
         T003D3_A5DocNro = new int[1] ;
         T003D3_A16UndCod = new short[1] ;
         T003D3_A17DoeNroSequ = new short[1] ;
         T003D3_A460DceTipBibl = new String[] {""} ;
         T003D3_A108CurCod = new int[1] ;
         T003D3_A109DcpNro = new short[1] ;
         T003D2_A5DocNro = new int[1] ;
         T003D2_A16UndCod = new short[1] ;
         T003D2_A17DoeNroSequ = new short[1] ;
         T003D2_A460DceTipBibl = new String[] {""} ;
         T003D2_A108CurCod = new int[1] ;
         T003D2_A109DcpNro = new short[1] ;
         T003D26_A125CurNom = new String[] {""} ;
         T003D27_A462DcpCodAbre = new String[] {""} ;
         T003D27_A126DcpNom = new String[] {""} ;
         T003D28_A5DocNro = new int[1] ;
         T003D28_A16UndCod = new short[1] ;
         T003D28_A17DoeNroSequ = new short[1] ;
         T003D28_A108CurCod = new int[1] ;
         T003D28_A109DcpNro = new short[1] ;
         // Row object for the grid; unlike the container, it is created without a context.
         Grid2Row = new GXWebRow();
         subGrid2_Linesclass = "" ;
         ROClassString = "" ;
         sImgUrl = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         // Cleared here, then set to "B" together with the Z and A copies at the end of this
         // method.
         i460DceTipBibl = "" ;
         T003D29_A5DocNro = new int[1] ;
         T003D30_A16UndCod = new short[1] ;
         // Each inner array is one statement's group of buffers, and the groups are matched to
         // statements by position. They run from T003D2 to T003D30 in order. The five empty groups
         // stand where T003D14, T003D15, T003D23, T003D24 and T003D25 would be, because those
         // statements have no buffers. Adding or removing a group, or reordering the arrays inside
         // one, would shift every later statement onto the wrong buffers.
         pr_default = new DataStoreProvider(context, new timt080__default(),
            new Object[][] {
                new Object[] {
               T003D2_A5DocNro, T003D2_A16UndCod, T003D2_A17DoeNroSequ, T003D2_A460DceTipBibl, T003D2_A108CurCod, T003D2_A109DcpNro
               }
               , new Object[] {
               T003D3_A5DocNro, T003D3_A16UndCod, T003D3_A17DoeNroSequ, T003D3_A460DceTipBibl, T003D3_A108CurCod, T003D3_A109DcpNro
               }
               , new Object[] {
               T003D4_A125CurNom
               }
               , new Object[] {
               T003D5_A462DcpCodAbre, T003D5_A126DcpNom
               }
               , new Object[] {
               T003D6_A17DoeNroSequ, T003D6_A5DocNro, T003D6_A16UndCod
               }
               , new Object[] {
               T003D7_A17DoeNroSequ, T003D7_A5DocNro, T003D7_A16UndCod
               }
               , new Object[] {
               T003D8_A5DocNro
               }
               , new Object[] {
               T003D9_A16UndCod
               }
               , new Object[] {
               T003D10_A17DoeNroSequ, T003D10_A5DocNro, T003D10_A16UndCod
               }
               , new Object[] {
               T003D11_A5DocNro, T003D11_A16UndCod, T003D11_A17DoeNroSequ
               }
               , new Object[] {
               T003D12_A5DocNro, T003D12_A16UndCod, T003D12_A17DoeNroSequ
               }
               , new Object[] {
               T003D13_A5DocNro, T003D13_A16UndCod, T003D13_A17DoeNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003D16_A5DocNro, T003D16_A16UndCod, T003D16_A17DoeNroSequ, T003D16_A110CctCod
               }
               , new Object[] {
               T003D17_A5DocNro, T003D17_A16UndCod, T003D17_A17DoeNroSequ, T003D17_A22DvoNroVolu, T003D17_A23DvoNroTomo
               }
               , new Object[] {
               T003D18_A5DocNro, T003D18_A16UndCod, T003D18_A17DoeNroSequ
               }
               , new Object[] {
               T003D19_A5DocNro, T003D19_A16UndCod, T003D19_A17DoeNroSequ, T003D19_A460DceTipBibl, T003D19_A125CurNom, T003D19_A462DcpCodAbre, T003D19_A126DcpNom, T003D19_A108CurCod, T003D19_A109DcpNro
               }
               , new Object[] {
               T003D20_A125CurNom
               }
               , new Object[] {
               T003D21_A462DcpCodAbre, T003D21_A126DcpNom
               }
               , new Object[] {
               T003D22_A5DocNro, T003D22_A16UndCod, T003D22_A17DoeNroSequ, T003D22_A108CurCod, T003D22_A109DcpNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003D26_A125CurNom
               }
               , new Object[] {
               T003D27_A462DcpCodAbre, T003D27_A126DcpNom
               }
               , new Object[] {
               T003D28_A5DocNro, T003D28_A16UndCod, T003D28_A17DoeNroSequ, T003D28_A108CurCod, T003D28_A109DcpNro
               }
               , new Object[] {
               T003D29_A5DocNro
               }
               , new Object[] {
               T003D30_A16UndCod
               }
            }
         );
         // Key fields are zeroed after the provider is built, so each Z and A pair for DoeNroSequ,
         // UndCod and DocNro starts equal at zero.
         Z17DoeNroSequ = 0 ;
         A17DoeNroSequ = 0 ;
         Z16UndCod = 0 ;
         A16UndCod = 0 ;
         Z5DocNro = 0 ;
         A5DocNro = 0 ;
         // The DceTipBibl field defaults to "B" in all three copies (Z, A and i), replacing the
         // empty values assigned earlier in this method.
         Z460DceTipBibl = "B" ;
         A460DceTipBibl = "B" ;
         i460DceTipBibl = "B" ;
      }

   }

}
