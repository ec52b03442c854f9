/*
 * Runs the periodicals screen of pet001: startup, the button state by mode, reads of a periodical
 * with its periodicity, publication level and publisher, the checks on those links, the
 * periodicity lookup for the client, and the buttons. Every read goes through an indexed
 * pr_default cursor, where status 101 means no row, and RcdFound144 carries the outcome of the
 * last read or move to the caller. Each navigation button resets IsConfirmed, positions A9PerNro,
 * then calls getByPrimaryKey, which loads in display mode and restores the chosen mode. btn_enter
 * picks insert, update or delete from whether the key exists and still equals Z9PerNro, the key
 * last read.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmit007 (periodicals, pet001) that its kept pieces call and none of them holds: the
   /// master page field, the start, the mode rule, the reads of a periodical with its periodicity (pet016),
   /// publication level and publisher (pet002), their checks, the moves between periodicals, the buttons and
   /// the periodicity lookup answer, written as the other transactions of this generation have them (tpet019).
   /// </summary>
   public partial class tmit007 : GXDataArea
   {
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// The server state is rebuilt first, then the standard buttons and enable state are set, and
      /// Process runs last.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>Delete needs a stored periodical, Enter a mode other than display.</summary>
      protected void standaloneModal( )
      {
         // In insert mode Delete is disabled, and in display mode Enter is disabled; in update
         // mode both are enabled.
         bttApaga_Enabled = (IsIns( ) ? 0 : 1);
         bttBtn_enter2_Enabled = (IsDsp( ) ? 0 : 1);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Copies every column of the row into its A field, with the matching null flags, then calls
      /// ZM4Q144(-6).
      /// </summary>
      protected void Load4Q144( )
      {
         /* Using cursor T004Q7 */
         pr_default.execute(5, new Object[] {n9PerNro, A9PerNro});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound144 = 1;
            A269PerDesSemA = T004Q7_A269PerDesSemA[0];
            A795PerDesLong = T004Q7_A795PerDesLong[0];
            A794PerDesAbre = T004Q7_A794PerDesAbre[0];
            A803PerNroCcn = T004Q7_A803PerNroCcn[0];
            A786PerCodEdit = T004Q7_A786PerCodEdit[0];
            A826PrdDes = T004Q7_A826PrdDes[0];
            A785PerCodClas = T004Q7_A785PerCodClas[0];
            A805PerQtdDias = T004Q7_A805PerQtdDias[0];
            A804PerNroIssn = T004Q7_A804PerNroIssn[0];
            A792PerDes1Men = T004Q7_A792PerDes1Men[0];
            A796PerDesObse = T004Q7_A796PerDesObse[0];
            A791PerDes1Cam = T004Q7_A791PerDes1Cam[0];
            A793PerDes2Cam = T004Q7_A793PerDes2Cam[0];
            A267TipCod = T004Q7_A267TipCod[0];
            n267TipCod = T004Q7_n267TipCod[0];
            A787PerCodIdio = T004Q7_A787PerCodIdio[0];
            A790PerCodTipo = T004Q7_A790PerCodTipo[0];
            A799PerIndCont = T004Q7_A799PerIndCont[0];
            A784PerCodArea = T004Q7_A784PerCodArea[0];
            A789PerCodPais = T004Q7_A789PerCodPais[0];
            A711NpuDesNive = T004Q7_A711NpuDesNive[0];
            A798PerDesSubT = T004Q7_A798PerDesSubT[0];
            A802PerNomLoca = T004Q7_A802PerNomLoca[0];
            A797PerDesRedu = T004Q7_A797PerDesRedu[0];
            A788PerCodIndi = T004Q7_A788PerCodIndi[0];
            A266PrdCod = T004Q7_A266PrdCod[0];
            n266PrdCod = T004Q7_n266PrdCod[0];
            A268NpuCod = T004Q7_A268NpuCod[0];
            n268NpuCod = T004Q7_n268NpuCod[0];
            A800PerNomAbre = T004Q7_A800PerNomAbre[0];
            n800PerNomAbre = T004Q7_n800PerNomAbre[0];
            A801PerNomComp = T004Q7_A801PerNomComp[0];
            n801PerNomComp = T004Q7_n801PerNomComp[0];
            ZM4Q144( -6) ;
         }
         pr_default.close(5);
         // O795PerDesLong is set even when no row was found, and then it holds whatever
         // A795PerDesLong already had.
         O795PerDesLong = A795PerDesLong;
      }

      /// <summary>
      /// The unaccented title follows the long title; the periodicity and the publication level, when given,
      /// must exist; the publisher's names come from its code.
      /// </summary>
      protected void CheckExtendedTable4Q144( )
      {
         // standaloneModal runs while Gx_BScreen is 1, and Gx_BScreen is set back to 0 right
         // after.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         GXt_char1 = A269PerDesSemA;
         // The unaccented title is recomputed from the long title with 50 as the second argument,
         // and it is pushed to the client.
         new garnorex016(context ).execute(  A795PerDesLong,  50, out  GXt_char1) ;
         A269PerDesSemA = GXt_char1;
         AssignAttri("", false, "A269PerDesSemA", A269PerDesSemA);
         /* Using cursor T004Q4 */
         pr_default.execute(2, new Object[] {n266PrdCod, A266PrdCod});
         // A missing periodicity is an error only when the code is not blank, so a blank code
         // passes.
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "PRDCOD");
               AnyError = 1;
               GX_FocusControl = dynPrdCod_Internalname;
            }
         }
         // The description is copied from the cursor buffer whether or not the row was found.
         A826PrdDes = T004Q4_A826PrdDes[0];
         /* Using cursor T004Q5 */
         pr_default.execute(3, new Object[] {n268NpuCod, A268NpuCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A268NpuCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Nível de publicação'.", "ForeignKeyNotFound", 1, "NPUCOD");
               AnyError = 1;
            }
         }
         A711NpuDesNive = T004Q5_A711NpuDesNive[0];
         /* Using cursor T004Q6 */
         pr_default.execute(4, new Object[] {A786PerCodEdit});
         // A publisher code with no match is not an error. Both names are blanked and marked null
         // instead.
         if ( (pr_default.getStatus(4) == 101) )
         {
            A800PerNomAbre = "";
            n800PerNomAbre = true;
            A801PerNomComp = "";
            n801PerNomComp = true;
         }
         else
         {
            A800PerNomAbre = T004Q6_A800PerNomAbre[0];
            n800PerNomAbre = T004Q6_n800PerNomAbre[0];
            A801PerNomComp = T004Q6_A801PerNomComp[0];
            n801PerNomComp = T004Q6_n801PerNomComp[0];
         }
      }

      protected void CloseExtendedTableCursors4Q144( )
      {
         // Closes the three cursors that CheckExtendedTable4Q144 opens and leaves open.
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      /// <summary>Answers the client's lookup of a periodicity: its description, and 101 when none exists.</summary>
      protected void gxLoad_7( string A266PrdCod )
      {
         /* Using cursor T004Q8 */
         pr_default.execute(6, new Object[] {n266PrdCod, A266PrdCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "PRDCOD");
               AnyError = 1;
               GX_FocusControl = dynPrdCod_Internalname;
            }
         }
         A826PrdDes = T004Q8_A826PrdDes[0];
         context.GX_webresponse.AppendHeader( "Content-Type", "text/plain;charset=utf-8");
         // The reply is a script literal. A found description "x" gives new Array( new
         // Array("x")); when no row exists, ",101" is added before the final parenthesis.
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A826PrdDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Only tests whether the key exists, setting RcdFound144 to 1 or 0; it loads no fields.
      /// </summary>
      protected void GetKey4Q144( )
      {
         /* Using cursor T004Q9 */
         pr_default.execute(7, new Object[] {n9PerNro, A9PerNro});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound144 = 1;
         }
         else
         {
            RcdFound144 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// When the row is found, its key also becomes Z9PerNro and the fields are loaded under DSP.
      /// When it is not found, the non-key fields are cleared. Either way, the mode that was
      /// current on entry is restored.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004Q3 */
         pr_default.execute(1, new Object[] {n9PerNro, A9PerNro});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4Q144( 6) ;
            RcdFound144 = 1;
            A9PerNro = T004Q3_A9PerNro[0];
            n9PerNro = T004Q3_n9PerNro[0];
            Z9PerNro = A9PerNro;
            sMode144 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4Q144( ) ;
            Gx_mode = sMode144;
         }
         else
         {
            RcdFound144 = 0;
            InitializeNonKey4Q144( ) ;
            sMode144 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode144;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses INS when the key is absent and UPD when it exists, then loads through
      /// getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4Q144( ) ;
         if ( RcdFound144 == 0 )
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
         // Cursor 8 looks for the neighbour of A9PerNro. With no such row, A9PerNro stays as it
         // was and RcdFound144 stays 0.
         RcdFound144 = 0;
         /* Using cursor T004Q10 */
         pr_default.execute(8, new Object[] {n9PerNro, A9PerNro});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A9PerNro = T004Q10_A9PerNro[0];
            n9PerNro = T004Q10_n9PerNro[0];
            RcdFound144 = 1;
         }
         pr_default.close(8);
      }

      protected void move_previous( )
      {
         RcdFound144 = 0;
         /* Using cursor T004Q11 */
         pr_default.execute(9, new Object[] {n9PerNro, A9PerNro});
         if ( (pr_default.getStatus(9) != 101) )
         {
            A9PerNro = T004Q11_A9PerNro[0];
            n9PerNro = T004Q11_n9PerNro[0];
            RcdFound144 = 1;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// With a found key: insert is refused, a changed key is reset to the one last read, DLT
      /// deletes, and anything else updates. With no row: an unchanged key in update mode reports
      /// the record as deleted, and otherwise it inserts.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4Q144( ) ;
         if ( RcdFound144 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "PERNRO");
               AnyError = 1;
            }
            else if ( A9PerNro != Z9PerNro )
            {
               // The key was edited after a read, so it is put back to Z9PerNro and the user is
               // asked to fetch the record first.
               A9PerNro = Z9PerNro;
               n9PerNro = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PERNRO");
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
               Update4Q144( ) ;
            }
         }
         else
         {
            // The key was not changed, yet the row is gone, so the record counts as deleted since
            // it was read.
            if ( ( A9PerNro == Z9PerNro ) && IsUpd( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PERNRO");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert4Q144( ) ;
            }
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // A delete needs the key that was last read. After an edited key, the key is restored and
         // nothing is deleted.
         if ( A9PerNro != Z9PerNro )
         {
            A9PerNro = Z9PerNro;
            n9PerNro = false;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PERNRO");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         // On any error the mode returns to UPD. In every case the current key is reloaded and the
         // open cursors are closed.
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
         if ( RcdFound144 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PERNRO");
            AnyError = 1;
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // The scan puts the first number into A9PerNro. The cursor is closed before the full row
         // is loaded.
         ScanStart4Q144( ) ;
         if ( RcdFound144 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         ScanEnd4Q144( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound144 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound144 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart4Q144( ) ;
         if ( RcdFound144 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Reads rows until none is left. The full row is then loaded for whatever A9PerNro
            // holds when the loop stops.
            while ( RcdFound144 != 0 )
            {
               ScanNext4Q144( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         ScanEnd4Q144( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }
   }
}
