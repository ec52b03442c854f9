using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Resources;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmit010 (document types, T0001) that its kept pieces call and none of them holds: the
   /// frame it is drawn in, the read of a type by its code, the move to the next code, and the Enter, Get and
   /// Delete buttons, written as the other transactions of this generation have them (timt038).
   /// </summary>
   public partial class tmit010 : GXDataArea
   {
      private GXMasterPage MasterPageObj ;

      protected void getByPrimaryKey( )
      {
         /* Using cursor T004T3 */
         pr_default.execute(1, new Object[] {n1TidCod, A1TidCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4T1( 45) ;
            RcdFound1 = 1;
            A1TidCod = T004T3_A1TidCod[0];
            AssignAttri("", false, "A1TidCod", A1TidCod);
            A942TidDes = T004T3_A942TidDes[0];
            A944TidIndForm = T004T3_A944TidIndForm[0];
            A946TidIndNroT = T004T3_A946TidIndNroT[0];
            A953TidValDiaA = T004T3_A953TidValDiaA[0];
            A948TidQtdDias = T004T3_A948TidQtdDias[0];
            A936TidCampo1L = T004T3_A936TidCampo1L[0];
            A939TidCodDici = T004T3_A939TidCodDici[0];
            A952TidValConf = T004T3_A952TidValConf[0];
            A941TidCodNive = T004T3_A941TidCodNive[0];
            A940TidCodMate = T004T3_A940TidCodMate[0];
            A945TidIndModo = T004T3_A945TidIndModo[0];
            A950TidTipExte = T004T3_A950TidTipExte[0];
            A951TidTxtEtqL = T004T3_A951TidTxtEtqL[0];
            A937TidCampo2L = T004T3_A937TidCampo2L[0];
            A947TidIndRecu = T004T3_A947TidIndRecu[0];
            A943TidIndAnot = T004T3_A943TidIndAnot[0];
            A938TidCodArti = T004T3_A938TidCodArti[0];
            A949TidQtdRese = T004T3_A949TidQtdRese[0];
            A954TidValHora = T004T3_A954TidValHora[0];
            A1100TidTipAcer = T004T3_A1100TidTipAcer[0];
            n1100TidTipAcer = T004T3_n1100TidTipAcer[0];
            A1101TidInd1 = T004T3_A1101TidInd1[0];
            n1101TidInd1 = T004T3_n1101TidInd1[0];
            A1102TidInd2 = T004T3_A1102TidInd2[0];
            n1102TidInd2 = T004T3_n1102TidInd2[0];
            A1103TidInd3 = T004T3_A1103TidInd3[0];
            n1103TidInd3 = T004T3_n1103TidInd3[0];
            A1107TidNroDocu = T004T3_A1107TidNroDocu[0];
            n1107TidNroDocu = T004T3_n1107TidNroDocu[0];
            A1196TidIndExig = T004T3_A1196TidIndExig[0];
            A1304TidInd4 = T004T3_A1304TidInd4[0];
            A1305TidInd5 = T004T3_A1305TidInd5[0];
            Z1TidCod = A1TidCod;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4T1( ) ;
            Gx_mode = sMode1;
         }
         else
         {
            RcdFound1 = 0;
            InitializeNonKey4T1( ) ;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode1;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey4T1( ) ;
         if ( RcdFound1 == 0 )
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
         RcdFound1 = 0;
         /* Using cursor T004T6 */
         pr_default.execute(4, new Object[] {n1TidCod, A1TidCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T004T6_A1TidCod[0], A1TidCod) < 0 ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T004T6_A1TidCod[0], A1TidCod) > 0 ) ) )
            {
               A1TidCod = T004T6_A1TidCod[0];
               n1TidCod = T004T6_n1TidCod[0];
               RcdFound1 = 1;
            }
         }
         pr_default.close(4);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4T1( ) ;
         if ( RcdFound1 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else if ( StringUtil.StrCmp(A1TidCod, Z1TidCod) != 0 )
            {
               A1TidCod = Z1TidCod;
               n1TidCod = false;
               GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else
            {
               Gx_mode = "UPD";
               Update4T1( ) ;
               GX_FocusControl = edtTidCod_Internalname;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A1TidCod, Z1TidCod) == 0 ) && IsUpd( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else
            {
               Gx_mode = "INS";
               Insert4T1( ) ;
               GX_FocusControl = edtTidCod_Internalname;
            }
         }
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A1TidCod, Z1TidCod) != 0 )
         {
            A1TidCod = Z1TidCod;
            n1TidCod = false;
            GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtTidCod_Internalname;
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
         if ( RcdFound1 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         GX_FocusControl = edtTidDes_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }
}
