/*
 * Prepares a timt012 page object before use by giving its fields starting values. String fields
 * are set to empty, and the web form and a property set are created. One-element result arrays are
 * allocated and passed with a timt012__default instance to a DataStoreProvider. Default codes are
 * then written into every prefixed copy of several fields. The arrays must exist before the
 * provider is built, because the provider receives references to these exact array objects.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Metadata;
using GeneXus.Reorg;
using System.Reflection.Emit;
namespace GeneXus.Programs {
   public partial class timt012 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one pass with no branches. A later assignment in the method overrides an earlier
      /// one, so the fixed codes set at the end replace the empty strings given first.
      /// </summary>
      public override void initialize( )
      {
         // Empty strings rather than null keep later string operations on these fields from
         // failing before any request data arrives.
         this.sPrefix = "";
         this.wcpOA51TiuCod = "";
         // The Z-prefixed and O-prefixed copies each start empty here. Several of them are
         // overwritten near the end with the same code as their A-prefixed counterpart.
         this.Z51TiuCod = "";
         this.Z957TiuDesCamp = "";
         this.Z956TiuDes = "";
         this.Z960TiuIndPaga = "";
         this.Z966TiuTipReti = "";
         this.Z965TiuTipPerm = "";
         this.Z958TiuInd1 = "";
         this.Z959TiuInd2 = "";
         this.Z1064TiuTipAute = "";
         this.Z1248TiuIndPode = "";
         this.O956TiuDes = "";
         this.O960TiuIndPaga = "";
         this.O957TiuDesCamp = "";
         this.O1064TiuTipAute = "";
         this.O959TiuInd2 = "";
         this.O958TiuInd1 = "";
         this.O1248TiuIndPode = "";
         this.O965TiuTipPerm = "";
         this.scmdbuf = "";
         this.gxfirstwebparm = "";
         this.gxfirstwebparm_bkp = "";
         // These AV-prefixed fields are only set to empty here. Nothing in this method gives them
         // any other value.
         this.AV15UsuCodCorr = "";
         this.GXKey = "";
         this.PreviousTooltip = "";
         this.PreviousCaption = "";
         // A new form object on each call means no form state is carried over from an earlier use
         // of this instance.
         this.Form = new GeneXus.Http.GXWebForm();
         this.GX_FocusControl = "";
         this.A960TiuIndPaga = "";
         this.AV9ScrIndDispensaAutenticacao = "";
         this.A1064TiuTipAute = "";
         this.A959TiuInd2 = "";
         this.AV33ScrIndOpcaoEmail = "";
         this.A965TiuTipPerm = "";
         this.AV28ScrIndPodeAtualizarViaWs = "";
         this.A958TiuInd1 = "";
         this.AV32ScrIndDisponivelParaAutocadastro = "";
         this.A1248TiuIndPode = "";
         this.A966TiuTipReti = "";
         this.sStyleString = "";
         this.TempTags = "";
         this.ClassString = "";
         this.StyleString = "";
         this.bttCabecalhoaplicacao_voltar_Jsonclick = "";
         this.bttCabecalhoaplicacao_help_Jsonclick = "";
         this.bttCabecalhoaplicacao_refresh_Jsonclick = "";
         this.lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         this.bttButton13_Jsonclick = "";
         this.bttButton12_Jsonclick = "";
         this.bttButton11_Jsonclick = "";
         this.bttButton10_Jsonclick = "";
         this.bttButton9_Jsonclick = "";
         this.bttButton3_Jsonclick = "";
         this.A956TiuDes = "";
         this.sImgUrl = "";
         this.A957TiuDesCamp = "";
         this.Gx_mode = "";
         this.AV30EvtCodOrigem = "";
         this.AV29EvtTipOrigem = "";
         this.Gx_msg = "";
         this.AV11TemErro = "";
         // An empty property set is created here and is not filled in this method.
         this.forbiddenHiddens = new GXProperties();
         this.hsh = "";
         this.sEvt = "";
         this.EvtGridId = "";
         this.EvtRowId = "";
         this.sEvtType = "";
         this.AV13TiuDesCampo1Livre = "";
         // Each T002Z4 field gets its own array holding one element. The provider built below is
         // handed these array objects, so replacing one with a new array after that point would
         // separate it from the provider's copy.
         this.T002Z4_A51TiuCod = new string[] {""} ;
         this.T002Z4_A957TiuDesCamp = new string[] {""} ;
         this.T002Z4_A956TiuDes = new string[] {""} ;
         this.T002Z4_A960TiuIndPaga = new string[] {""} ;
         // Numeric buffers rely on array defaults, so the short element starts at 0 and the
         // decimal element starts at 0m.
         this.T002Z4_A962TiuQtdReno = new short[1] ;
         this.T002Z4_A966TiuTipReti = new string[] {""} ;
         this.T002Z4_A963TiuQtdRese = new short[1] ;
         this.T002Z4_A967TiuValMult = new decimal[1] ;
         this.T002Z4_A964TiuTipCalc = new short[1] ;
         this.T002Z4_A965TiuTipPerm = new string[] {""} ;
         this.T002Z4_A958TiuInd1 = new string[] {""} ;
         this.T002Z4_A959TiuInd2 = new string[] {""} ;
         this.T002Z4_A1064TiuTipAute = new string[] {""} ;
         // TiuTipAute is the only column in these groups with a bool array beside it, and that
         // array starts false. The pairing repeats in T002Z3 and T002Z2.
         this.T002Z4_n1064TiuTipAute = new bool[] {false} ;
         this.T002Z4_A1248TiuIndPode = new string[] {""} ;
         // T002Z5, T002Z6, T002Z7 and T002Z14 each have a single TiuCod buffer, unlike the
         // fifteen-field groups.
         this.T002Z5_A51TiuCod = new string[] {""} ;
         this.T002Z3_A51TiuCod = new string[] {""} ;
         this.T002Z3_A957TiuDesCamp = new string[] {""} ;
         this.T002Z3_A956TiuDes = new string[] {""} ;
         this.T002Z3_A960TiuIndPaga = new string[] {""} ;
         this.T002Z3_A962TiuQtdReno = new short[1] ;
         this.T002Z3_A966TiuTipReti = new string[] {""} ;
         this.T002Z3_A963TiuQtdRese = new short[1] ;
         this.T002Z3_A967TiuValMult = new decimal[1] ;
         this.T002Z3_A964TiuTipCalc = new short[1] ;
         this.T002Z3_A965TiuTipPerm = new string[] {""} ;
         this.T002Z3_A958TiuInd1 = new string[] {""} ;
         this.T002Z3_A959TiuInd2 = new string[] {""} ;
         this.T002Z3_A1064TiuTipAute = new string[] {""} ;
         this.T002Z3_n1064TiuTipAute = new bool[] {false} ;
         this.T002Z3_A1248TiuIndPode = new string[] {""} ;
         this.sMode17 = "";
         this.T002Z6_A51TiuCod = new string[] {""} ;
         this.T002Z7_A51TiuCod = new string[] {""} ;
         this.T002Z2_A51TiuCod = new string[] {""} ;
         this.T002Z2_A957TiuDesCamp = new string[] {""} ;
         this.T002Z2_A956TiuDes = new string[] {""} ;
         this.T002Z2_A960TiuIndPaga = new string[] {""} ;
         this.T002Z2_A962TiuQtdReno = new short[1] ;
         this.T002Z2_A966TiuTipReti = new string[] {""} ;
         this.T002Z2_A963TiuQtdRese = new short[1] ;
         this.T002Z2_A967TiuValMult = new decimal[1] ;
         this.T002Z2_A964TiuTipCalc = new short[1] ;
         this.T002Z2_A965TiuTipPerm = new string[] {""} ;
         this.T002Z2_A958TiuInd1 = new string[] {""} ;
         this.T002Z2_A959TiuInd2 = new string[] {""} ;
         this.T002Z2_A1064TiuTipAute = new string[] {""} ;
         this.T002Z2_n1064TiuTipAute = new bool[] {false} ;
         this.T002Z2_A1248TiuIndPode = new string[] {""} ;
         // T002Z11 to T002Z13 hold other code columns. Two of them pair a short with TiuCod, in
         // opposite order in T002Z12 and T002Z13.
         this.T002Z11_A52UsbCod = new string[] {""} ;
         this.T002Z12_A16UndCod = new short[1] ;
         this.T002Z12_A51TiuCod = new string[] {""} ;
         this.T002Z13_A51TiuCod = new string[] {""} ;
         this.T002Z13_A24CaeCod = new short[1] ;
         this.T002Z14_A51TiuCod = new string[] {""} ;
         this.sDynURL = "";
         this.FormProcess = "";
         this.bodyStyle = "";
         // The i-prefixed copies start empty. Seven of these eight are given fixed codes at the
         // end of the method.
         this.i965TiuTipPerm = "";
         this.i960TiuIndPaga = "";
         this.i966TiuTipReti = "";
         this.i1064TiuTipAute = "";
         this.i958TiuInd1 = "";
         this.i959TiuInd2 = "";
         this.i1248TiuIndPode = "";
         // The ZZ-prefixed and ZO-prefixed copies are only set to empty. The default codes at the
         // end do not touch them.
         this.ZZ51TiuCod = "";
         this.ZZ957TiuDesCamp = "";
         this.ZZ956TiuDes = "";
         this.ZZ960TiuIndPaga = "";
         this.ZZ966TiuTipReti = "";
         this.ZZ965TiuTipPerm = "";
         this.ZZ958TiuInd1 = "";
         this.ZZ959TiuInd2 = "";
         this.ZZ1064TiuTipAute = "";
         this.ZZ1248TiuIndPode = "";
         this.ZO956TiuDes = "";
         this.ZO960TiuIndPaga = "";
         this.ZO957TiuDesCamp = "";
         this.ZO1064TiuTipAute = "";
         this.ZO959TiuInd2 = "";
         this.ZO958TiuInd1 = "";
         this.ZO1248TiuIndPode = "";
         this.ZO965TiuTipPerm = "";
         // The outer array has thirteen inner arrays given in position order: T002Z2, T002Z3,
         // T002Z4, T002Z5, T002Z6, T002Z7, then three empty ones, then T002Z11 to T002Z14. Adding,
         // removing or moving one shifts every later position, so the three empty entries must
         // stay in place. The fifteen-field groups list their buffers in one shared column order,
         // with the bool array right after TiuTipAute.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new timt012__default(),
            new Object[][] {
                new Object[] {
               T002Z2_A51TiuCod, T002Z2_A957TiuDesCamp, T002Z2_A956TiuDes, T002Z2_A960TiuIndPaga, T002Z2_A962TiuQtdReno, T002Z2_A966TiuTipReti, T002Z2_A963TiuQtdRese, T002Z2_A967TiuValMult, T002Z2_A964TiuTipCalc, T002Z2_A965TiuTipPerm,
               T002Z2_A958TiuInd1, T002Z2_A959TiuInd2, T002Z2_A1064TiuTipAute, T002Z2_n1064TiuTipAute, T002Z2_A1248TiuIndPode
               }
               , new Object[] {
               T002Z3_A51TiuCod, T002Z3_A957TiuDesCamp, T002Z3_A956TiuDes, T002Z3_A960TiuIndPaga, T002Z3_A962TiuQtdReno, T002Z3_A966TiuTipReti, T002Z3_A963TiuQtdRese, T002Z3_A967TiuValMult, T002Z3_A964TiuTipCalc, T002Z3_A965TiuTipPerm,
               T002Z3_A958TiuInd1, T002Z3_A959TiuInd2, T002Z3_A1064TiuTipAute, T002Z3_n1064TiuTipAute, T002Z3_A1248TiuIndPode
               }
               , new Object[] {
               T002Z4_A51TiuCod, T002Z4_A957TiuDesCamp, T002Z4_A956TiuDes, T002Z4_A960TiuIndPaga, T002Z4_A962TiuQtdReno, T002Z4_A966TiuTipReti, T002Z4_A963TiuQtdRese, T002Z4_A967TiuValMult, T002Z4_A964TiuTipCalc, T002Z4_A965TiuTipPerm,
               T002Z4_A958TiuInd1, T002Z4_A959TiuInd2, T002Z4_A1064TiuTipAute, T002Z4_n1064TiuTipAute, T002Z4_A1248TiuIndPode
               }
               , new Object[] {
               T002Z5_A51TiuCod
               }
               , new Object[] {
               T002Z6_A51TiuCod
               }
               , new Object[] {
               T002Z7_A51TiuCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002Z11_A52UsbCod
               }
               , new Object[] {
               T002Z12_A16UndCod, T002Z12_A51TiuCod
               }
               , new Object[] {
               T002Z13_A51TiuCod, T002Z13_A24CaeCod
               }
               , new Object[] {
               T002Z14_A51TiuCod
               }
            }
         );
         // A51TiuCod gets its first value here, while Z51TiuCod was already empty. No default code
         // is set for either.
         Z51TiuCod = "";
         A51TiuCod = "";
         // Each default below is written to the Z, O, A and i copies together, so after this
         // method all four hold the same value. For example, Z1248TiuIndPode, O1248TiuIndPode,
         // A1248TiuIndPode and i1248TiuIndPode all equal "N".
         Z1248TiuIndPode = "N";
         O1248TiuIndPode = "N";
         A1248TiuIndPode = "N";
         i1248TiuIndPode = "N";
         // TiuInd2 and TiuInd1 both start as "S" in all four of their copies.
         Z959TiuInd2 = "S";
         O959TiuInd2 = "S";
         A959TiuInd2 = "S";
         i959TiuInd2 = "S";
         Z958TiuInd1 = "S";
         O958TiuInd1 = "S";
         A958TiuInd1 = "S";
         i958TiuInd1 = "S";
         // The TiuTipAute copies all start as "I". The paired bool field is set false after each
         // assignment, so it is false when the method ends.
         Z1064TiuTipAute = "I";
         n1064TiuTipAute = false;
         O1064TiuTipAute = "I";
         n1064TiuTipAute = false;
         A1064TiuTipAute = "I";
         n1064TiuTipAute = false;
         i1064TiuTipAute = "I";
         n1064TiuTipAute = false;
         // TiuTipReti gets "N" in only three copies. This method assigns no O-prefixed copy of it.
         Z966TiuTipReti = "N";
         A966TiuTipReti = "N";
         i966TiuTipReti = "N";
         // TiuIndPaga starts as "S" in all four copies.
         Z960TiuIndPaga = "S";
         O960TiuIndPaga = "S";
         A960TiuIndPaga = "S";
         i960TiuIndPaga = "S";
         // TiuTipPerm gets "S" last. Its ZO-prefixed copy stays empty from the earlier pass.
         Z965TiuTipPerm = "S";
         O965TiuTipPerm = "S";
         A965TiuTipPerm = "S";
         i965TiuTipPerm = "S";
      }
   }

}
