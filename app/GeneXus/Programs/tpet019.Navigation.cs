using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Resources;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of tpet019 (the issues of a subscription's exercise, pet008) that its kept pieces call and
   /// none of them holds: the mode rule, the reads of an issue with its subscription, exercise and periodical,
   /// the checks of those, the moves between the issues of the exercise and the buttons, written as the other
   /// transactions of this generation have them (timt038).
   /// </summary>
   public partial class tpet019 : GXHttpHandler
   {
      /// <summary>The key (subscription, exercise, issue) comes from the caller: it is shown, not typed, outside an insert.</summary>
      protected void standaloneModal( )
      {
         edtAssNro_Enabled = 0;
         edtAexNroExer_Enabled = 0;
         edtAsfNroSequ_Enabled = ( IsIns( ) ? 1 : 0 );
         edtAsfTipFasc_Enabled = ( IsIns( ) ? 1 : 0 );
      }

      protected void Load5D145( )
      {
         /* Using cursor T005D7 */
         pr_default.execute(5, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound145 = 1;
            A9PerNro = T005D7_A9PerNro[0];
            A794PerDesAbre = T005D7_A794PerDesAbre[0];
            A795PerDesLong = T005D7_A795PerDesLong[0];
            A804PerNroIssn = T005D7_A804PerNroIssn[0];
            A210AexDatInic = T005D7_A210AexDatInic[0];
            A209AexDatFimR = T005D7_A209AexDatFimR[0];
            A373AssDatInic = T005D7_A373AssDatInic[0];
            A343AexQtdParc = T005D7_A343AexQtdParc[0];
            A344AexValTota = T005D7_A344AexValTota[0];
            A375AssIndCanc = T005D7_A375AssIndCanc[0];
            A342AexQtdMese = T005D7_A342AexQtdMese[0];
            A272AsfDatPrev = T005D7_A272AsfDatPrev[0];
            A273AsfDatEfet = T005D7_A273AsfDatEfet[0];
            A356AsfNroEdic = T005D7_A356AsfNroEdic[0];
            A358AsfNroVolu = T005D7_A358AsfNroVolu[0];
            A355AsfNroAno = T005D7_A355AsfNroAno[0];
            A352AsfDesPeri = T005D7_A352AsfDesPeri[0];
            A351AsfDatDesc = T005D7_A351AsfDatDesc[0];
            A349AsfCampo1L = T005D7_A349AsfCampo1L[0];
            A350AsfCampo2L = T005D7_A350AsfCampo2L[0];
            A354AsfIndFasc = T005D7_A354AsfIndFasc[0];
            A353AsfIndAuse = T005D7_A353AsfIndAuse[0];
            A274AsfNroDocu = T005D7_A274AsfNroDocu[0];
            ZM5D145( -7) ;
         }
         pr_default.close(5);
      }

      /// <summary>The subscription, its periodical and its exercise must exist.</summary>
      protected void CheckExtendedTable5D145( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         /* Using cursor T005D16 */
         pr_default.execute(14, new Object[] {A207AssNro});
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A9PerNro = T005D16_A9PerNro[0];
         A373AssDatInic = T005D16_A373AssDatInic[0];
         A375AssIndCanc = T005D16_A375AssIndCanc[0];
         /* Using cursor T005D17 */
         pr_default.execute(15, new Object[] {A9PerNro});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A794PerDesAbre = T005D17_A794PerDesAbre[0];
         A795PerDesLong = T005D17_A795PerDesLong[0];
         A804PerNroIssn = T005D17_A804PerNroIssn[0];
         /* Using cursor T005D18 */
         pr_default.execute(16, new Object[] {A207AssNro, A208AexNroExer});
         if ( (pr_default.getStatus(16) == 101) )
         {
            GX_msglist.addItem("Não existe 'Exercício'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A210AexDatInic = T005D18_A210AexDatInic[0];
         A209AexDatFimR = T005D18_A209AexDatFimR[0];
         A343AexQtdParc = T005D18_A343AexQtdParc[0];
         A344AexValTota = T005D18_A344AexValTota[0];
         A342AexQtdMese = T005D18_A342AexQtdMese[0];
      }

      protected void CloseExtendedTableCursors5D145( )
      {
         pr_default.close(14);
         pr_default.close(15);
         pr_default.close(16);
      }

      protected void enableDisable( )
      {
      }

      protected void GetKey5D145( )
      {
         /* Using cursor T005D8 */
         pr_default.execute(6, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound145 = 1;
         }
         else
         {
            RcdFound145 = 0;
         }
         pr_default.close(6);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T005D3 */
         pr_default.execute(1, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM5D145( 7) ;
            RcdFound145 = 1;
            A270AsfNroSequ = T005D3_A270AsfNroSequ[0];
            A271AsfTipFasc = T005D3_A271AsfTipFasc[0];
            A272AsfDatPrev = T005D3_A272AsfDatPrev[0];
            A273AsfDatEfet = T005D3_A273AsfDatEfet[0];
            A356AsfNroEdic = T005D3_A356AsfNroEdic[0];
            A358AsfNroVolu = T005D3_A358AsfNroVolu[0];
            A355AsfNroAno = T005D3_A355AsfNroAno[0];
            A352AsfDesPeri = T005D3_A352AsfDesPeri[0];
            A351AsfDatDesc = T005D3_A351AsfDatDesc[0];
            A349AsfCampo1L = T005D3_A349AsfCampo1L[0];
            A350AsfCampo2L = T005D3_A350AsfCampo2L[0];
            A354AsfIndFasc = T005D3_A354AsfIndFasc[0];
            A353AsfIndAuse = T005D3_A353AsfIndAuse[0];
            A274AsfNroDocu = T005D3_A274AsfNroDocu[0];
            A207AssNro = T005D3_A207AssNro[0];
            A208AexNroExer = T005D3_A208AexNroExer[0];
            Z207AssNro = A207AssNro;
            Z208AexNroExer = A208AexNroExer;
            Z270AsfNroSequ = A270AsfNroSequ;
            Z271AsfTipFasc = A271AsfTipFasc;
            sMode145 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load5D145( ) ;
            Gx_mode = sMode145;
         }
         else
         {
            RcdFound145 = 0;
            InitializeNonKey5D145( ) ;
            sMode145 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode145;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey5D145( ) ;
         if ( RcdFound145 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound145 = 0;
         /* Using cursor T005D9 */
         pr_default.execute(7, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A270AsfNroSequ = T005D9_A270AsfNroSequ[0];
            A271AsfTipFasc = T005D9_A271AsfTipFasc[0];
            RcdFound145 = 1;
         }
         pr_default.close(7);
      }

      protected void move_previous( )
      {
         RcdFound145 = 0;
         /* Using cursor T005D10 */
         pr_default.execute(8, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A270AsfNroSequ = T005D10_A270AsfNroSequ[0];
            A271AsfTipFasc = T005D10_A271AsfTipFasc[0];
            RcdFound145 = 1;
         }
         pr_default.close(8);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey5D145( ) ;
         if ( RcdFound145 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
            }
            else if ( ( A207AssNro != Z207AssNro ) || ( StringUtil.StrCmp(A208AexNroExer, Z208AexNroExer) != 0 ) || ( A270AsfNroSequ != Z270AsfNroSequ ) || ( StringUtil.StrCmp(A271AsfTipFasc, Z271AsfTipFasc) != 0 ) )
            {
            A207AssNro = Z207AssNro;
            A208AexNroExer = Z208AexNroExer;
            A270AsfNroSequ = Z270AsfNroSequ;
            A271AsfTipFasc = Z271AsfTipFasc;
               GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update5D145( ) ;
            }
         }
         else
         {
            if ( ! ( ( A207AssNro != Z207AssNro ) || ( StringUtil.StrCmp(A208AexNroExer, Z208AexNroExer) != 0 ) || ( A270AsfNroSequ != Z270AsfNroSequ ) || ( StringUtil.StrCmp(A271AsfTipFasc, Z271AsfTipFasc) != 0 ) ) && IsUpd( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert5D145( ) ;
            }
         }
         GX_FocusControl = edtAsfDatPrev_Internalname;
         AfterTrn( ) ;
      }

      /// <summary>Validates the form as Enter would, without writing: the checks and the confirmation.</summary>
      protected void btn_Check( )
      {
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey5D145( ) ;
         if ( RcdFound145 == 1 && IsIns( ) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
            AnyError = 1;
         }
         else
         {
            if ( RcdFound145 == 0 )
            {
               Gx_mode = "INS";
            }
            CONFIRM_5D0( ) ;
         }
         GX_FocusControl = edtAsfDatPrev_Internalname;
      }

      protected void btn_delete( )
      {
         if ( ( A207AssNro != Z207AssNro ) || ( StringUtil.StrCmp(A208AexNroExer, Z208AexNroExer) != 0 ) || ( A270AsfNroSequ != Z270AsfNroSequ ) || ( StringUtil.StrCmp(A271AsfTipFasc, Z271AsfTipFasc) != 0 ) )
         {
            A207AssNro = Z207AssNro;
            A208AexNroExer = Z208AexNroExer;
            A270AsfNroSequ = Z270AsfNroSequ;
            A271AsfTipFasc = Z271AsfTipFasc;
            GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound145 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         GX_FocusControl = edtAsfDatPrev_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>The first issue of the exercise (the scan keeps the subscription and exercise).</summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart5D145( ) ;
         if ( RcdFound145 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            A270AsfNroSequ = T005D15_A270AsfNroSequ[0];
            A271AsfTipFasc = T005D15_A271AsfTipFasc[0];
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtAsfDatPrev_Internalname;
         ScanEnd5D145( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>The last issue of the exercise.</summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart5D145( ) ;
         if ( RcdFound145 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            while ( RcdFound145 != 0 )
            {
               A270AsfNroSequ = T005D15_A270AsfNroSequ[0];
               A271AsfTipFasc = T005D15_A271AsfTipFasc[0];
               ScanNext5D145( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtAsfDatPrev_Internalname;
         ScanEnd5D145( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound145 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtAsfDatPrev_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound145 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtAsfDatPrev_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// The page's head and form opener, then the form: the moves between issues, the messages, one labelled
      /// control per attribute that the page reads back (the key first, with Get), and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         DrawButton( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         DrawButton( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         DrawButton( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         DrawButton( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         DrawButton( bttBtn_select_Internalname, "Selecionar", "ESELECT.", bttBtn_select_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         DrawField( "Assinatura", edtAssNro_Internalname, StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0), 5, edtAssNro_Enabled);
         DrawField( "Exercício", edtAexNroExer_Internalname, StringUtil.RTrim( A208AexNroExer), 4, edtAexNroExer_Enabled);
         DrawField( "Sequência", edtAsfNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A270AsfNroSequ), 3, 0), 3, edtAsfNroSequ_Enabled);
         DrawField( "Tipo de fascículo", edtAsfTipFasc_Internalname, StringUtil.RTrim( A271AsfTipFasc), 1, edtAsfTipFasc_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         DrawButton( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( "Periódico", edtPerDesAbre_Internalname, StringUtil.RTrim( A794PerDesAbre), 30, edtPerDesAbre_Enabled);
         DrawField( "Título", edtPerDesLong_Internalname, StringUtil.RTrim( A795PerDesLong), 50, edtPerDesLong_Enabled);
         DrawField( "ISSN", edtPerNroIssn_Internalname, StringUtil.RTrim( A804PerNroIssn), 9, edtPerNroIssn_Enabled);
         DrawField( "Início do exercício", edtAexDatInic_Internalname, context.localUtil.Format( A210AexDatInic, "99/99/9999"), 10, edtAexDatInic_Enabled);
         DrawField( "Fim do exercício", edtAexDatFimR_Internalname, context.localUtil.Format( A209AexDatFimR, "99/99/9999"), 10, edtAexDatFimR_Enabled);
         DrawField( "Início da assinatura", edtAssDatInic_Internalname, context.localUtil.Format( A373AssDatInic, "99/99/99"), 8, edtAssDatInic_Enabled);
         DrawField( "Parcelas", edtAexQtdParc_Internalname, StringUtil.LTrimStr( (decimal)(A343AexQtdParc), 3, 0), 3, edtAexQtdParc_Enabled);
         DrawField( "Valor total", edtAexValTota_Internalname, StringUtil.LTrimStr( A344AexValTota, 10, 2), 10, edtAexValTota_Enabled);
         DrawField( "Cancelada", edtAssIndCanc_Internalname, StringUtil.RTrim( A375AssIndCanc), 1, edtAssIndCanc_Enabled);
         DrawField( "Meses", edtAexQtdMese_Internalname, StringUtil.LTrimStr( (decimal)(A342AexQtdMese), 3, 0), 3, edtAexQtdMese_Enabled);
         DrawField( "Data prevista", edtAsfDatPrev_Internalname, context.localUtil.Format( A272AsfDatPrev, "99/99/99"), 8, edtAsfDatPrev_Enabled);
         DrawField( "Data efetiva", edtAsfDatEfet_Internalname, context.localUtil.Format( A273AsfDatEfet, "99/99/99"), 8, edtAsfDatEfet_Enabled);
         DrawField( "Edição", edtAsfNroEdic_Internalname, StringUtil.LTrimStr( (decimal)(A356AsfNroEdic), 5, 0), 5, edtAsfNroEdic_Enabled);
         DrawField( "Volume", edtAsfNroVolu_Internalname, StringUtil.RTrim( A358AsfNroVolu), 10, edtAsfNroVolu_Enabled);
         DrawField( "Ano", edtAsfNroAno_Internalname, StringUtil.LTrimStr( (decimal)(A355AsfNroAno), 4, 0), 4, edtAsfNroAno_Enabled);
         DrawField( "Período", edtAsfDesPeri_Internalname, StringUtil.RTrim( A352AsfDesPeri), 30, edtAsfDesPeri_Enabled);
         DrawField( "Data de descarte", edtAsfDatDesc_Internalname, context.localUtil.Format( A351AsfDatDesc, "99/99/99"), 8, edtAsfDatDesc_Enabled);
         DrawField( "Campo livre 1", edtAsfCampo1L_Internalname, StringUtil.RTrim( A349AsfCampo1L), 30, edtAsfCampo1L_Enabled);
         DrawField( "Campo livre 2", edtAsfCampo2L_Internalname, StringUtil.RTrim( A350AsfCampo2L), 30, edtAsfCampo2L_Enabled);
         DrawField( "Fascículo", edtAsfIndFasc_Internalname, StringUtil.RTrim( A354AsfIndFasc), 1, edtAsfIndFasc_Enabled);
         DrawField( "Ausente", edtAsfIndAuse_Internalname, StringUtil.RTrim( A353AsfIndAuse), 1, edtAsfIndAuse_Enabled);
         DrawField( "Documento", edtAsfNroDocu_Internalname, StringUtil.LTrimStr( (decimal)(A274AsfNroDocu), 6, 0), 6, edtAsfNroDocu_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         DrawButton( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         DrawButton( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         DrawButton( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
      }
   }
}
