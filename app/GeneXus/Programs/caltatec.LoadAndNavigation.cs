/*
 * Runs the unit record screen: the quick-delete and report buttons, loading a unit by its key,
 * stepping to the first, previous, next or last unit, and deciding on Enter whether to insert,
 * update or delete. Rows come from numbered pr_default cursors into the T004D3 and T004D4 buffers,
 * then into the A fields shown on the form. ZM4D130 copies them into Z fields, which later key
 * checks compare against. RcdFound130 is the flag that every lookup sets and every button reads.
 * Gx_mode ("INS", "UPD", "DSP") decides which defaults and enabled states standaloneModal applies.
 * Navigation moves A16UndCod first and then calls getByPrimaryKey, which reloads the row for that
 * key.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class caltatec : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Quick-delete click. A zero A16UndCod counts as no unit selected: the error flag and
      /// message are set, and eliminaunidadedepositaria is never called. Otherwise the procedure's
      /// out indicator decides whether the screen leaves or the procedure's own message is listed.
      /// </summary>
      protected void E174D2( )
      {
         /* Cfrapidoeliminarregistro_Click Routine */
         AV14TemErro = "N";
         // The flag starts at "N", so each later check runs only while no earlier check has
         // failed.
         if ( StringUtil.StrCmp(AV14TemErro, "N") == 0 )
         {
            if ( 0 == A16UndCod )
            {
               AV14TemErro = "S";
               AV21MsgErro = "Selecione uma unidade depositária";
               AssignAttri("", false, "AV21MsgErro", AV21MsgErro);
            }
         }
         if ( StringUtil.StrCmp(AV14TemErro, "N") == 0 )
         {
            // Both out values are filled by the procedure. The returned message is pushed to the
            // client even when the deletion succeeds.
            new eliminaunidadedepositaria(context ).execute(  A16UndCod, out  AV25IndEliminou, out  AV21MsgErro) ;
            AssignAttri("", false, "AV21MsgErro", AV21MsgErro);
            // Only on a confirmed deletion does the screen leave for talvinor154.aspx. Setting
            // wjLocDisableFrm after the redirect keeps the form from being processed again.
            if ( StringUtil.StrCmp(AV25IndEliminou, "S") == 0 )
            {
               CallWebObject(formatLink("talvinor154.aspx"));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               // Any indicator other than "S" is treated as a failed deletion, and the text comes
               // from the procedure.
               GX_msglist.addItem(AV21MsgErro);
            }
         }
         else
         {
            // Reached only when no unit was selected, so the message is the one set by the check
            // above.
            GX_msglist.addItem(AV21MsgErro);
         }
      }

      /// <summary>
      /// Report button: opens talvinor155.aspx in a popup with the unit code as its only URL parameter.
      /// This uses Gx_msg rather than AV21MsgErro, so the quick-delete message field is left alone.
      /// </summary>
      protected void E194D2( )
      {
         /* Cfrrelunidadedepositaria_Click Routine */
         AV14TemErro = "N";
         if ( StringUtil.StrCmp(AV14TemErro, "N") == 0 )
         {
            if ( 0 == A16UndCod )
            {
               AV14TemErro = "S";
               Gx_msg = "Selecione uma unidade depositária";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV14TemErro, "N") == 0 )
         {
            context.PopUp(formatLink("talvinor155.aspx") + "?" + UrlEncode(""+A16UndCod), new Object[] {"A16UndCod"});
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E204D2( )
      {
         /* Cfretransferenciadearquivos_Click Routine */
      }

      /// <summary>
      /// Fills the Z fields, which hold the record as it was read. With 18 or 0 outside insert
      /// mode, it reads the T004D3 buffer, so cursor 1 must already have been executed, as
      /// getByPrimaryKey does just before calling this. In insert mode it takes the form's current
      /// A values. With -18, which Load4D130 uses, it copies every A field, including the key
      /// A16UndCod.
      /// </summary>
      protected void ZM4D130( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            // Z16UndCod is not set in this branch. getByPrimaryKey assigns it after the fields are
            // loaded.
            if ( ! IsIns( ) )
            {
               Z984UndCampo1L = T004D3_A984UndCampo1L[0];
               Z987UndNomComp = T004D3_A987UndNomComp[0];
               Z988UndNomSigl = T004D3_A988UndNomSigl[0];
               Z986UndIndTomb = T004D3_A986UndIndTomb[0];
               Z985UndDatFech = T004D3_A985UndDatFech[0];
               Z1050UndInd1 = T004D3_A1050UndInd1[0];
               Z1051UndInd2 = T004D3_A1051UndInd2[0];
               Z1052UndInd3 = T004D3_A1052UndInd3[0];
               Z1053UndInd4 = T004D3_A1053UndInd4[0];
               Z1054UndDatLimi = T004D3_A1054UndDatLimi[0];
               Z1055UndNomResp = T004D3_A1055UndNomResp[0];
               Z1056UndNroFone = T004D3_A1056UndNroFone[0];
               Z1057UndEndEmai = T004D3_A1057UndEndEmai[0];
               Z1058UndIndRese = T004D3_A1058UndIndRese[0];
               Z1059UndIndPede = T004D3_A1059UndIndPede[0];
               Z1105UndEndArqu = T004D3_A1105UndEndArqu[0];
               Z1106UndInd5 = T004D3_A1106UndInd5[0];
               Z1119UndTipNome = T004D3_A1119UndTipNome[0];
            }
            else
            {
               Z984UndCampo1L = A984UndCampo1L;
               Z987UndNomComp = A987UndNomComp;
               Z988UndNomSigl = A988UndNomSigl;
               Z986UndIndTomb = A986UndIndTomb;
               Z985UndDatFech = A985UndDatFech;
               Z1050UndInd1 = A1050UndInd1;
               Z1051UndInd2 = A1051UndInd2;
               Z1052UndInd3 = A1052UndInd3;
               Z1053UndInd4 = A1053UndInd4;
               Z1054UndDatLimi = A1054UndDatLimi;
               Z1055UndNomResp = A1055UndNomResp;
               Z1056UndNroFone = A1056UndNroFone;
               Z1057UndEndEmai = A1057UndEndEmai;
               Z1058UndIndRese = A1058UndIndRese;
               Z1059UndIndPede = A1059UndIndPede;
               Z1105UndEndArqu = A1105UndEndArqu;
               Z1106UndInd5 = A1106UndInd5;
               Z1119UndTipNome = A1119UndTipNome;
            }
         }
         // Makes every Z field, including the key, match the A values just loaded, so a later
         // comparison of A16UndCod with Z16UndCod sees no change.
         if ( GX_JID == -18 )
         {
            Z16UndCod = A16UndCod;
            Z984UndCampo1L = A984UndCampo1L;
            Z987UndNomComp = A987UndNomComp;
            Z988UndNomSigl = A988UndNomSigl;
            Z986UndIndTomb = A986UndIndTomb;
            Z985UndDatFech = A985UndDatFech;
            Z1050UndInd1 = A1050UndInd1;
            Z1051UndInd2 = A1051UndInd2;
            Z1052UndInd3 = A1052UndInd3;
            Z1053UndInd4 = A1053UndInd4;
            Z1054UndDatLimi = A1054UndDatLimi;
            Z1055UndNomResp = A1055UndNomResp;
            Z1056UndNroFone = A1056UndNroFone;
            Z1057UndEndEmai = A1057UndEndEmai;
            Z1058UndIndRese = A1058UndIndRese;
            Z1059UndIndPede = A1059UndIndPede;
            Z1105UndEndArqu = A1105UndEndArqu;
            Z1106UndInd5 = A1106UndInd5;
            Z1119UndTipNome = A1119UndTipNome;
         }
      }

      /// <summary>
      /// Sets the states that do not depend on the mode. The closing-date field is always disabled.
      /// Gx_BScreen returns to 0, so standaloneModal may apply insert defaults again. Both location
      /// prompt links are rebuilt from the current unit code.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtUndDatFech_Enabled = 0;
         AssignProp("", false, edtUndDatFech_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndDatFech_Enabled), 5, 0), true);
         // CheckExtendedTable4D130 sets this flag to 1. That stops standaloneModal from
         // overwriting the fields with insert defaults during validation.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtUndDatFech_Enabled = 0;
         AssignProp("", false, edtUndDatFech_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndDatFech_Enabled), 5, 0), true);
         // In display mode the link is empty, so no prompt opens. Otherwise the unit code is
         // written by NToC at width 3 with no decimals, left-trimmed and with any single quote
         // escaped. For example, 42 becomes '42'. The prompt writes its result into
         // vSCRCODLOCALIZACAODE.
         imgprompt_Scrcodlocalizacaode_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hzlocal.aspx',['"+GXUtil.ValueEncode(StringUtil.StringReplace( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")), "'", "\\'"))+"',{Ctrl:gx.dom.el('vSCRCODLOCALIZACAODE'), id:'vSCRCODLOCALIZACAODE',IOType:'out'}]"+",null,''"+", false"+",false);");
         // Same construction as the link above, but the prompt's result goes to
         // vSCRCODLOCALIZACAOPARA.
         imgprompt_Scrcodlocalizacaopara_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hzlocal.aspx',['"+GXUtil.ValueEncode(StringUtil.StringReplace( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")), "'", "\\'"))+"',{Ctrl:gx.dom.el('vSCRCODLOCALIZACAOPARA'), id:'vSCRCODLOCALIZACAOPARA',IOType:'out'}]"+",null,''"+", false"+",false);");
      }

      /// <summary>
      /// Applies mode-dependent states. The refresh button is disabled while inserting. The
      /// indicator fields get defaults on insert. bttButton4 is disabled in display mode. Each
      /// enabled value is also sent to the client through AssignProp.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         // Each default applies only when three conditions hold: the mode is insert, the field is
         // empty after RTrim (so all blanks count as empty), and Gx_BScreen is 0. A value already
         // entered is kept. A986UndIndTomb has no null flag, unlike the fields below.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A986UndIndTomb)) && ( Gx_BScreen == 0 ) )
         {
            A986UndIndTomb = "N";
            AssignAttri("", false, "A986UndIndTomb", A986UndIndTomb);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1050UndInd1)) && ( Gx_BScreen == 0 ) )
         {
            A1050UndInd1 = "N";
            // Clearing the n flag marks the field as holding a value instead of null, matching how
            // Load4D130 reads the n flags from the cursor.
            n1050UndInd1 = false;
            AssignAttri("", false, "A1050UndInd1", A1050UndInd1);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1052UndInd3)) && ( Gx_BScreen == 0 ) )
         {
            // This indicator is the only one here that defaults to "S" rather than "N".
            A1052UndInd3 = "S";
            n1052UndInd3 = false;
            AssignAttri("", false, "A1052UndInd3", A1052UndInd3);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1053UndInd4)) && ( Gx_BScreen == 0 ) )
         {
            A1053UndInd4 = "N";
            n1053UndInd4 = false;
            AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1106UndInd5)) && ( Gx_BScreen == 0 ) )
         {
            A1106UndInd5 = "N";
            n1106UndInd5 = false;
            AssignAttri("", false, "A1106UndInd5", A1106UndInd5);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1119UndTipNome)) && ( Gx_BScreen == 0 ) )
         {
            // The name-type field defaults to "G", not to an indicator value.
            A1119UndTipNome = "G";
            n1119UndTipNome = false;
            AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1058UndIndRese)) && ( Gx_BScreen == 0 ) )
         {
            A1058UndIndRese = "N";
            n1058UndIndRese = false;
            AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1059UndIndPede)) && ( Gx_BScreen == 0 ) )
         {
            A1059UndIndPede = "N";
            n1059UndIndPede = false;
            AssignAttri("", false, "A1059UndIndPede", A1059UndIndPede);
         }
         // getByPrimaryKey briefly switches to "DSP" before calling this method, so bttButton4
         // ends up disabled until standaloneModal runs again in the restored mode.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton4_Enabled = 0;
            AssignProp("", false, bttButton4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton4_Enabled), 5, 0), true);
         }
         else
         {
            bttButton4_Enabled = 1;
            AssignProp("", false, bttButton4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton4_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the full row for A16UndCod through cursor 2 into the A fields and their n null
      /// flags. Most fields are also sent to the client; A984UndCampo1L, A986UndIndTomb,
      /// A1050UndInd1 and A1051UndInd2 are not. Then ZM4D130(-18) aligns the Z fields. If no row
      /// comes back, the A fields and RcdFound130 keep their previous values.
      /// </summary>
      protected void Load4D130( )
      {
         /* Using cursor T004D4 */
         pr_default.execute(2, new Object[] {A16UndCod});
         // Here a status of 101 means no row was read; any other status means a row is in the
         // buffer.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound130 = 1;
            A984UndCampo1L = T004D4_A984UndCampo1L[0];
            A987UndNomComp = T004D4_A987UndNomComp[0];
            AssignAttri("", false, "A987UndNomComp", A987UndNomComp);
            A988UndNomSigl = T004D4_A988UndNomSigl[0];
            AssignAttri("", false, "A988UndNomSigl", A988UndNomSigl);
            A986UndIndTomb = T004D4_A986UndIndTomb[0];
            A985UndDatFech = T004D4_A985UndDatFech[0];
            // Dates are sent to the client formatted with the mask "99/99/9999".
            AssignAttri("", false, "A985UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
            A1050UndInd1 = T004D4_A1050UndInd1[0];
            n1050UndInd1 = T004D4_n1050UndInd1[0];
            A1051UndInd2 = T004D4_A1051UndInd2[0];
            n1051UndInd2 = T004D4_n1051UndInd2[0];
            A1052UndInd3 = T004D4_A1052UndInd3[0];
            AssignAttri("", false, "A1052UndInd3", A1052UndInd3);
            n1052UndInd3 = T004D4_n1052UndInd3[0];
            A1053UndInd4 = T004D4_A1053UndInd4[0];
            AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
            n1053UndInd4 = T004D4_n1053UndInd4[0];
            A1054UndDatLimi = T004D4_A1054UndDatLimi[0];
            AssignAttri("", false, "A1054UndDatLimi", context.localUtil.Format(A1054UndDatLimi, "99/99/9999"));
            n1054UndDatLimi = T004D4_n1054UndDatLimi[0];
            A1055UndNomResp = T004D4_A1055UndNomResp[0];
            AssignAttri("", false, "A1055UndNomResp", A1055UndNomResp);
            n1055UndNomResp = T004D4_n1055UndNomResp[0];
            A1056UndNroFone = T004D4_A1056UndNroFone[0];
            AssignAttri("", false, "A1056UndNroFone", A1056UndNroFone);
            n1056UndNroFone = T004D4_n1056UndNroFone[0];
            A1057UndEndEmai = T004D4_A1057UndEndEmai[0];
            AssignAttri("", false, "A1057UndEndEmai", A1057UndEndEmai);
            n1057UndEndEmai = T004D4_n1057UndEndEmai[0];
            A1058UndIndRese = T004D4_A1058UndIndRese[0];
            AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
            n1058UndIndRese = T004D4_n1058UndIndRese[0];
            A1059UndIndPede = T004D4_A1059UndIndPede[0];
            AssignAttri("", false, "A1059UndIndPede", A1059UndIndPede);
            n1059UndIndPede = T004D4_n1059UndIndPede[0];
            A1105UndEndArqu = T004D4_A1105UndEndArqu[0];
            AssignAttri("", false, "A1105UndEndArqu", A1105UndEndArqu);
            n1105UndEndArqu = T004D4_n1105UndEndArqu[0];
            A1106UndInd5 = T004D4_A1106UndInd5[0];
            AssignAttri("", false, "A1106UndInd5", A1106UndInd5);
            n1106UndInd5 = T004D4_n1106UndInd5[0];
            A1119UndTipNome = T004D4_A1119UndTipNome[0];
            AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
            n1119UndTipNome = T004D4_n1119UndTipNome[0];
            ZM4D130( -18) ;
         }
         // Cursor 2 is closed on both paths, so calling Load4D130 again starts a fresh execution.
         pr_default.close(2);
         OnLoadActions4D130( ) ;
      }

      protected void OnLoadActions4D130( )
      {
      }

      /// <summary>
      /// Prepares validation. It clears the dirty counter and sets Gx_BScreen to 1 before
      /// standaloneModal runs, so that call only sets button states and applies no insert defaults.
      /// </summary>
      protected void CheckExtendedTable4D130( )
      {
         nIsDirty_130 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors4D130( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether A16UndCod exists, using cursor 3, and sets RcdFound130 to 1 or 0. No A
      /// or Z field is changed, so btn_enter can still compare the key with its Z copy.
      /// </summary>
      protected void GetKey4D130( )
      {
         /* Using cursor T004D5 */
         pr_default.execute(3, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound130 = 1;
         }
         else
         {
            RcdFound130 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the unit whose key is in A16UndCod. A row counts as found only if the status is not
      /// 101 and the returned key equals A16UndCod. When found, the row is copied into the A fields
      /// and Z16UndCod takes the key. When not found, the key is kept, and the other fields are
      /// cleared. Either way, Gx_mode is restored to its value on entry.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004D3 */
         pr_default.execute(1, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(1) != 101) && ( T004D3_A16UndCod[0] == A16UndCod ) )
         {
            // This runs before the A fields are overwritten. In insert mode it therefore snapshots
            // the values the form held before the load, not the row.
            ZM4D130( 18) ;
            RcdFound130 = 1;
            A984UndCampo1L = T004D3_A984UndCampo1L[0];
            A987UndNomComp = T004D3_A987UndNomComp[0];
            AssignAttri("", false, "A987UndNomComp", A987UndNomComp);
            A988UndNomSigl = T004D3_A988UndNomSigl[0];
            AssignAttri("", false, "A988UndNomSigl", A988UndNomSigl);
            A986UndIndTomb = T004D3_A986UndIndTomb[0];
            A985UndDatFech = T004D3_A985UndDatFech[0];
            AssignAttri("", false, "A985UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
            A1050UndInd1 = T004D3_A1050UndInd1[0];
            n1050UndInd1 = T004D3_n1050UndInd1[0];
            A1051UndInd2 = T004D3_A1051UndInd2[0];
            n1051UndInd2 = T004D3_n1051UndInd2[0];
            A1052UndInd3 = T004D3_A1052UndInd3[0];
            AssignAttri("", false, "A1052UndInd3", A1052UndInd3);
            n1052UndInd3 = T004D3_n1052UndInd3[0];
            A1053UndInd4 = T004D3_A1053UndInd4[0];
            AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
            n1053UndInd4 = T004D3_n1053UndInd4[0];
            A1054UndDatLimi = T004D3_A1054UndDatLimi[0];
            AssignAttri("", false, "A1054UndDatLimi", context.localUtil.Format(A1054UndDatLimi, "99/99/9999"));
            n1054UndDatLimi = T004D3_n1054UndDatLimi[0];
            A1055UndNomResp = T004D3_A1055UndNomResp[0];
            AssignAttri("", false, "A1055UndNomResp", A1055UndNomResp);
            n1055UndNomResp = T004D3_n1055UndNomResp[0];
            A1056UndNroFone = T004D3_A1056UndNroFone[0];
            AssignAttri("", false, "A1056UndNroFone", A1056UndNroFone);
            n1056UndNroFone = T004D3_n1056UndNroFone[0];
            A1057UndEndEmai = T004D3_A1057UndEndEmai[0];
            AssignAttri("", false, "A1057UndEndEmai", A1057UndEndEmai);
            n1057UndEndEmai = T004D3_n1057UndEndEmai[0];
            A1058UndIndRese = T004D3_A1058UndIndRese[0];
            AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
            n1058UndIndRese = T004D3_n1058UndIndRese[0];
            A1059UndIndPede = T004D3_A1059UndIndPede[0];
            AssignAttri("", false, "A1059UndIndPede", A1059UndIndPede);
            n1059UndIndPede = T004D3_n1059UndIndPede[0];
            A1105UndEndArqu = T004D3_A1105UndEndArqu[0];
            AssignAttri("", false, "A1105UndEndArqu", A1105UndEndArqu);
            n1105UndEndArqu = T004D3_n1105UndEndArqu[0];
            A1106UndInd5 = T004D3_A1106UndInd5[0];
            AssignAttri("", false, "A1106UndInd5", A1106UndInd5);
            n1106UndInd5 = T004D3_n1106UndInd5[0];
            A1119UndTipNome = T004D3_A1119UndTipNome[0];
            AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
            n1119UndTipNome = T004D3_n1119UndTipNome[0];
            Z16UndCod = A16UndCod;
            // The mode is saved so that standaloneModal and Load4D130 can run under "DSP" without
            // losing INS or UPD.
            sMode130 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // The row is read a second time through cursor 2. That call also makes all Z fields,
            // including Z16UndCod, match the A values.
            Load4D130( ) ;
            // An error during the load is handled like a missing row: the form keeps the key, but
            // its other fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound130 = 0;
               InitializeNonKey4D130( ) ;
            }
            Gx_mode = sMode130;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound130 = 0;
            // The non-key fields are cleared so that no data from a previously shown unit remains
            // next to a key that has no row.
            InitializeNonKey4D130( ) ;
            sMode130 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode130;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks the mode from whether the key exists, then loads it. For example, if unit 5 exists,
      /// the mode becomes "UPD" and its fields are filled. If unit 9 is absent, the mode becomes
      /// "INS" and the non-key fields are cleared.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4D130( ) ;
         if ( RcdFound130 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A16UndCod to the next unit using cursor 4. Rows whose key equals the current key are
      /// skipped. The next row is accepted only if its key is greater. For example, at 5 with rows
      /// 5 and 8 read in turn, the form lands on 8. If no row remains, RcdFound130 stays 0 and
      /// A16UndCod is unchanged.
      /// </summary>
      protected void move_next( )
      {
         // Starts at 0, so any path that does not reach a greater key reports that no record was
         // found.
         RcdFound130 = 0;
         /* Using cursor T004D6 */
         pr_default.execute(4, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( T004D6_A16UndCod[0] == A16UndCod ) ) )
            {
               pr_default.readNext(4);
            }
            // A row with a greater key becomes the current record.
            if ( (pr_default.getStatus(4) != 101) && ( ( T004D6_A16UndCod[0] > A16UndCod ) ) )
            {
               A16UndCod = T004D6_A16UndCod[0];
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               RcdFound130 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirrors move_next using cursor 5. After skipping rows equal to the current key, it accepts
      /// the next row only if its key is smaller. For example, at 8 with rows 8 and 5 read in turn,
      /// the form lands on 5.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound130 = 0;
         /* Using cursor T004D7 */
         pr_default.execute(5, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( T004D7_A16UndCod[0] == A16UndCod ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( T004D7_A16UndCod[0] < A16UndCod ) ) )
            {
               A16UndCod = T004D7_A16UndCod[0];
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               RcdFound130 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Enter handler. It checks whether the key exists and then chooses an action. In insert mode
      /// it inserts. If the row exists, it deletes or updates, but refuses when the key differs
      /// from the one read. If the row is missing, it inserts under a changed key, or reports the
      /// row as deleted when the mode was "UPD" and the key is unchanged.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4D130( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtUndNomComp_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert4D130( ) ;
            // After a failed insert, the focus request is cleared instead of pointing at the name
            // field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound130 == 1 )
            {
               // RcdFound130 comes from GetKey4D130 just above, and Z16UndCod is the key as last
               // read. For example, after reading unit 5, typing 6 (which exists) is refused until
               // unit 6 is fetched, so the edit cannot overwrite a different row.
               if ( A16UndCod != Z16UndCod )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "UNDCOD");
                  AnyError = 1;
                  GX_FocusControl = edtUndCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtUndNomComp_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Update4D130( ) ;
                  GX_FocusControl = edtUndNomComp_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The typed key has no row and differs from the key read, so the form switches to
               // insert and creates it.
               if ( A16UndCod != Z16UndCod )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Insert record */
                  GX_FocusControl = edtUndNomComp_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert4D130( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row is gone. In update mode this means the row
                  // was removed after it was read.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "UNDCOD");
                     AnyError = 1;
                     GX_FocusControl = edtUndCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Insert record */
                     GX_FocusControl = edtUndNomComp_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert4D130( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deleting requires that the key has not changed since the record was read. After a
      /// successful delete, getByPrimaryKey reads the next unit, to which the delete moved, or
      /// finds nothing when none follows, which clears the form. After a failure, the form returns
      /// to UPD.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A16UndCod != Z16UndCod )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtUndNomComp_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the unit whose key is typed and chooses INS or UPD by whether it exists. It then
      /// reapplies the mode-independent and mode-dependent states in the restored mode.
      /// </summary>
      protected void btn_get( )
      {
         // Navigation and fetch buttons set nKeyPressed to 2, while Enter sets it to 1.
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // A missing key both shows a message and sets AnyError. The form is still left in insert
         // mode with cleared non-key fields.
         if ( RcdFound130 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtUndNomComp_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the first unit. It uses RcdFound130 as left by ScanStart4D130, ends the scan, and
      /// then loads whatever key A16UndCod holds, even when nothing was found.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart4D130( ) ;
         if ( RcdFound130 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUndNomComp_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd4D130( ) ;
         // getByPrimaryKey runs on both branches, so after "no records" the form shows the key
         // without a row and with its non-key fields cleared.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // On failure, move_previous leaves A16UndCod unchanged, so the reload below shows the
         // current unit again.
         move_previous( ) ;
         if ( RcdFound130 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUndNomComp_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // As with the previous button, a failed move keeps the current key, and the unit is
         // simply reloaded.
         move_next( ) ;
         if ( RcdFound130 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUndNomComp_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the last unit. After ScanStart4D130 finds a row, it keeps calling ScanNext4D130
      /// until RcdFound130 becomes 0. It then ends the scan and loads whatever key A16UndCod holds
      /// at that point.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart4D130( ) ;
         if ( RcdFound130 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            while ( RcdFound130 != 0 )
            {
               ScanNext4D130( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUndNomComp_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd4D130( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Unlike btn_get, this only sets the mode and loads the row. nKeyPressed and IsConfirmed are
      /// untouched, and standaloneNotModal is not rerun.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

   }

}
