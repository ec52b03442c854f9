using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The record moves of the reader type screen that its other pieces call: reading a type by its
   /// code, the Enter and Get buttons, and the screen state per mode. Cursors of timt012__default:
   /// 1 (by key), 2 (load), 3 (key exists), 4 (next).
   /// </summary>
   public partial class timt012
   {
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      protected void standaloneModal( )
      {
         // In insert mode the flags take their initial values.
         if ( IsIns( ) && ( Gx_BScreen == 0 ) )
         {
            StandaloneModalInsert( ) ;
         }
      }

      protected void Load2Z17( )
      {
         /* Using cursor T002Z4 */
         pr_default.execute(2, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound17 = 1;
            A51TiuCod = T002Z4_A51TiuCod[0];
            A957TiuDesCamp = T002Z4_A957TiuDesCamp[0];
            A956TiuDes = T002Z4_A956TiuDes[0];
            A960TiuIndPaga = T002Z4_A960TiuIndPaga[0];
            A962TiuQtdReno = T002Z4_A962TiuQtdReno[0];
            A966TiuTipReti = T002Z4_A966TiuTipReti[0];
            A963TiuQtdRese = T002Z4_A963TiuQtdRese[0];
            A967TiuValMult = T002Z4_A967TiuValMult[0];
            A964TiuTipCalc = T002Z4_A964TiuTipCalc[0];
            A965TiuTipPerm = T002Z4_A965TiuTipPerm[0];
            A958TiuInd1 = T002Z4_A958TiuInd1[0];
            A959TiuInd2 = T002Z4_A959TiuInd2[0];
            A1064TiuTipAute = T002Z4_A1064TiuTipAute[0];
            n1064TiuTipAute = T002Z4_n1064TiuTipAute[0];
            A1248TiuIndPode = T002Z4_A1248TiuIndPode[0];
            ZM2Z17( -28) ;
         }
         pr_default.close(2);
      }

      protected void CheckExtendedTable2Z17( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors2Z17( )
      {
      }

      protected void enableDisable( )
      {
      }

      protected void GetKey2Z17( )
      {
         /* Using cursor T002Z5 */
         pr_default.execute(3, new Object[] {A51TiuCod});
         RcdFound17 = (short)(((pr_default.getStatus(3) != 101) ? 1 : 0));
         pr_default.close(3);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T002Z3 */
         pr_default.execute(1, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2Z17( 28) ;
            RcdFound17 = 1;
            A51TiuCod = T002Z3_A51TiuCod[0];
            A957TiuDesCamp = T002Z3_A957TiuDesCamp[0];
            A956TiuDes = T002Z3_A956TiuDes[0];
            A960TiuIndPaga = T002Z3_A960TiuIndPaga[0];
            A962TiuQtdReno = T002Z3_A962TiuQtdReno[0];
            A966TiuTipReti = T002Z3_A966TiuTipReti[0];
            A963TiuQtdRese = T002Z3_A963TiuQtdRese[0];
            A967TiuValMult = T002Z3_A967TiuValMult[0];
            A964TiuTipCalc = T002Z3_A964TiuTipCalc[0];
            A965TiuTipPerm = T002Z3_A965TiuTipPerm[0];
            A958TiuInd1 = T002Z3_A958TiuInd1[0];
            A959TiuInd2 = T002Z3_A959TiuInd2[0];
            A1064TiuTipAute = T002Z3_A1064TiuTipAute[0];
            n1064TiuTipAute = T002Z3_n1064TiuTipAute[0];
            A1248TiuIndPode = T002Z3_A1248TiuIndPode[0];
            Z51TiuCod = A51TiuCod;
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2Z17( ) ;
            Gx_mode = sMode17;
         }
         else
         {
            RcdFound17 = 0;
            InitializeNonKey2Z17( ) ;
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode17;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey2Z17( ) ;
         Gx_mode = ((RcdFound17 == 0) ? "INS" : "UPD");
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound17 = 0;
         /* Using cursor T002Z6 */
         pr_default.execute(4, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            A51TiuCod = T002Z6_A51TiuCod[0];
            RcdFound17 = 1;
         }
         pr_default.close(4);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey2Z17( ) ;
         if ( RcdFound17 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "TIUCOD");
               AnyError = 1;
               GX_FocusControl = edtTiuCod_Internalname;
            }
            else if ( StringUtil.StrCmp(A51TiuCod, Z51TiuCod) != 0 )
            {
               A51TiuCod = Z51TiuCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TIUCOD");
               AnyError = 1;
               GX_FocusControl = edtTiuCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update2Z17( ) ;
            }
         }
         else if ( IsUpd( ) && ( StringUtil.StrCmp(A51TiuCod, Z51TiuCod) == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TIUCOD");
            AnyError = 1;
            GX_FocusControl = edtTiuCod_Internalname;
         }
         else
         {
            Gx_mode = "INS";
            Insert2Z17( ) ;
         }
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AfterTrn( ) ;
      }

      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound17 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      private GXMasterPage MasterPageObj ;
   }

}
