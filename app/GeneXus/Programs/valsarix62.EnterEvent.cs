/*
 * Handles the Enter action of a screen that builds a list of items being returned. It restores the
 * list from a JSON field, checks the typed accession number, and compares it with the grid rows
 * already posted. It then looks up the item, its category and its open loan rows, works out the
 * delay, fine and suspension days, and adds the item to the list. Each step runs only while
 * AV69TemErro is "N". The first failing step sets it to "S" and fills Gx_msg, which is shown once
 * at the end. Later steps depend on earlier ones: garnorex372 supplies the keys for cursor 0, and
 * cursor 1 supplies the reader type used for the fine and the suspension.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Cryptography;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web;
using System.Web.UI.HtmlControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GxClasses.Helpers;
namespace GeneXus.Programs {
   public partial class valsarix62 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E127X2( )
      {
         /* Enter Routine */
         ((System.Collections.Generic.List<SdtSdtExemplaresDevolucao>)(AV68SdtRolTombos)).Clear();
         // An empty or blank JSON field leaves the list empty, which is the state before the first
         // item is accepted.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV66ScrValSdtJSON)) ) )
         {
            AV68SdtRolTombos.FromJSonString(AV66ScrValSdtJSON, null);
         }
         // The flag starts at "N" on every call. Every block below checks it, so one failure skips
         // all later steps and sends control to the message at the end.
         AV69TemErro = "N";
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // When the return has already been run ("S"), no more items may be added to this list.
            if ( StringUtil.StrCmp(AV63ScrIndExecutouDevolucao, "S") == 0 )
            {
               AV69TemErro = "S";
               Gx_msg = "Procedimento já executado";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // The typed text becomes a numeric accession number. The number is also pushed back to
            // the page so the field shows the value that was actually used.
            new tratanrotomboeditado(context ).execute(  AV65ScrNroTombo, out  AV56NroTombo) ;
            AssignAttri("", false, "AV56NroTombo", StringUtil.LTrimStr( (decimal)(AV56NroTombo), 9, 0));
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // A result of 0 is taken to mean that no accession number was given.
            if ( 0==AV56NroTombo )
            {
               AV69TemErro = "S";
               Gx_msg = "Informe o número do tombo";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            /* Start For Each Line */
            nRC_GXsfl_42 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_42"), ",", "."));
            nGXsfl_42_fel_idx = 0;
            while ( nGXsfl_42_fel_idx < nRC_GXsfl_42 )
            {
               // The row index normally goes up by one. On the last page, once it would pass the
               // records-per-page count, it goes back to 1.
               nGXsfl_42_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_42_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_fel_idx+1);
               // The index is written as a four-digit suffix before the row's control names are
               // read, so row 7 becomes "0007".
               sGXsfl_42_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_422( ) ;
               AV33GrdImgRemover = cgiGet( edtavGrdimgremover_Internalname);
               // Each numeric cell is checked against the range of its field, here 0 to 999999999.
               // A value outside it adds a message, moves focus to the cell, sets wbErr and stores
               // 0 instead.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROTOMBO");
                  GX_FocusControl = edtavGrdnrotombo_Internalname;
                  wbErr = true;
                  AV39GrdNroTombo = 0;
               }
               else
               {
                  AV39GrdNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", "."));
               }
               AV32GrdDscTituloMensagem = cgiGet( edtavGrddsctitulomensagem_Internalname);
               AV28GrdCodUsuario = StringUtil.Upper( cgiGet( edtavGrdcodusuario_Internalname));
               AV35GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROUNIDADE");
                  GX_FocusControl = edtavGrdnrounidade_Internalname;
                  wbErr = true;
                  AV40GrdNroUnidade = 0;
               }
               else
               {
                  AV40GrdNroUnidade = (short)(context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", "."));
               }
               // A result of 0 from VCDateTime means the text is not a valid date-time. The cell
               // is then flagged in the same way and holds DateTime.MinValue.
               if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatretirada_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[] {"Retirada"}), 1, "vGRDDATRETIRADA");
                  GX_FocusControl = edtavGrddatretirada_Internalname;
                  wbErr = true;
                  AV30GrdDatRetirada = DateTime.MinValue;
               }
               else
               {
                  AV30GrdDatRetirada = context.localUtil.CToT( cgiGet( edtavGrddatretirada_Internalname));
               }
               if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatdevolucaoprevista_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[] {"Devolução"}), 1, "vGRDDATDEVOLUCAOPREVISTA");
                  GX_FocusControl = edtavGrddatdevolucaoprevista_Internalname;
                  wbErr = true;
                  AV29GrdDatDevolucaoPrevista = DateTime.MinValue;
               }
               else
               {
                  AV29GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
               }
               cmbavGrdtipemprestimo.Name = cmbavGrdtipemprestimo_Internalname;
               cmbavGrdtipemprestimo.CurrentValue = cgiGet( cmbavGrdtipemprestimo_Internalname);
               AV43GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDATRASO");
                  GX_FocusControl = edtavGrdqtdatraso_Internalname;
                  wbErr = true;
                  AV41GrdQtdAtraso = 0;
               }
               else
               {
                  AV41GrdQtdAtraso = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", "."));
               }
               AV44GrdTipPrazo = cgiGet( edtavGrdtipprazo_Internalname);
               // Money cells allow two decimals up to 999999999.99. They are kept as decimal
               // without a cast, unlike the whole-number cells.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") > 999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALMULTA");
                  GX_FocusControl = edtavGrdvalmulta_Internalname;
                  wbErr = true;
                  AV45GrdValMulta = 0;
               }
               else
               {
                  AV45GrdValMulta = context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDDIASSUSPENSAO");
                  GX_FocusControl = edtavGrdqtddiassuspensao_Internalname;
                  wbErr = true;
                  AV42GrdQtdDiasSuspensao = 0;
               }
               else
               {
                  AV42GrdQtdDiasSuspensao = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") > 999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALUNITARIO");
                  GX_FocusControl = edtavGrdvalunitario_Internalname;
                  wbErr = true;
                  AV46GrdValUnitario = 0;
               }
               else
               {
                  AV46GrdValUnitario = context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".");
               }
               // The loan sequence cell allows up to ten digits, so it is read into a long.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQUENCIAEPT");
                  GX_FocusControl = edtavGrdnrosequenciaept_Internalname;
                  wbErr = true;
                  AV38GrdNroSequenciaEpt = 0;
               }
               else
               {
                  AV38GrdNroSequenciaEpt = (long)(context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", "."));
               }
               AV34GrdMsgSituacao = cgiGet( edtavGrdmsgsituacao_Internalname);
               // Each row is passed through a security check for that row. If the check sets
               // GxWebError, the method returns at once, no message from this routine is shown and
               // the list is left as rebuilt.
               CheckSecurityRow7X42( sGXsfl_42_fel_idx);
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // This is a duplicate check. If the accession number is already on a grid row, the
               // item is rejected and the loop stops at that row.
               if ( AV56NroTombo == AV39GrdNroTombo )
               {
                  AV69TemErro = "S";
                  Gx_msg = "Tombo já informado";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  if (true) break;
               }
            }
            /* End For Each Line */
            if ( nGXsfl_42_fel_idx == 0 )
            {
               nGXsfl_42_idx = 1;
               sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
               SubsflControlProps_422( ) ;
            }
            nGXsfl_42_fel_idx = 1;
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // garnorex372 looks up the item's document, unit, sequence, volume and tome from the
            // accession number. It returns its own error flag and message, which can stop the
            // later steps.
            new garnorex372(context ).execute(  AV56NroTombo, out  AV22DocNro, out  AV74UndCod, out  AV24DoeNroSequencia, out  AV27DvoNroVolume, out  AV26DvoNroTomo, out  AV69TemErro, out  Gx_msg) ;
            // The values looked up are pushed to the page, each formatted to its field width, for
            // example the unit code to 3 digits.
            AssignAttri("", false, "AV22DocNro", StringUtil.LTrimStr( (decimal)(AV22DocNro), 6, 0));
            AssignAttri("", false, "AV74UndCod", StringUtil.LTrimStr( (decimal)(AV74UndCod), 3, 0));
            AssignAttri("", false, "AV24DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV24DoeNroSequencia), 4, 0));
            AssignAttri("", false, "AV27DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV27DvoNroVolume), 6, 0));
            AssignAttri("", false, "AV26DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV26DvoNroTomo), 2, 0));
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            /* Using cursor H007X2 */
            pr_default.execute(0, new Object[] {AV22DocNro, AV74UndCod, AV24DoeNroSequencia, AV27DvoNroVolume, AV26DvoNroTomo});
            // Status 101 ends the loop when the cursor has no row. With no matching row, the
            // category, location and title fields keep their earlier values.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A23DvoNroTomo = H007X2_A23DvoNroTomo[0];
               A22DvoNroVolu = H007X2_A22DvoNroVolu[0];
               A17DoeNroSequ = H007X2_A17DoeNroSequ[0];
               A16UndCod = H007X2_A16UndCod[0];
               A5DocNro = H007X2_A5DocNro[0];
               A27DvoNroTomb = H007X2_A27DvoNroTomb[0];
               A24CaeCod = H007X2_A24CaeCod[0];
               A390CaeCampo1L = H007X2_A390CaeCampo1L[0];
               A25LocCod = H007X2_A25LocCod[0];
               A394CaeIndVesp = H007X2_A394CaeIndVesp[0];
               A500DocDesL1Ti = H007X2_A500DocDesL1Ti[0];
               A500DocDesL1Ti = H007X2_A500DocDesL1Ti[0];
               A390CaeCampo1L = H007X2_A390CaeCampo1L[0];
               A394CaeIndVesp = H007X2_A394CaeIndVesp[0];
               // The category code is kept for the suspension lookup on cursor 2 further down.
               AV7CaeCod = A24CaeCod;
               AssignAttri("", false, "AV7CaeCod", StringUtil.LTrimStr( (decimal)(AV7CaeCod), 3, 0));
               // The category's free-text field is split into a multiplying factor and several
               // flags. Only the factor and the rounding flag are used later in this method, by
               // garnorex055.
               new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  A390CaeCampo1L, out  AV8CaeFatMult, out  AV11CaeIndPedeConfirmacaoNoEmprestimo, out  AV9CaeIndArredondar, out  AV12CaeIndPodeReservar, out  AV10CaeIndDispensaAutenticacao, out  AV14CaeIndZeraRenovacaoNaBiblioteca, out  AV83CaeIndQuarentena) ;
               AssignAttri("", false, "AV8CaeFatMult", StringUtil.LTrimStr( AV8CaeFatMult, 3, 1));
               AssignAttri("", false, "AV9CaeIndArredondar", AV9CaeIndArredondar);
               AV5LocCod = A25LocCod;
               AssignAttri("", false, "AV5LocCod", StringUtil.LTrimStr( (decimal)(AV5LocCod), 3, 0));
               AV13CaeIndVesperaRecesso = A394CaeIndVesp;
               AssignAttri("", false, "AV13CaeIndVesperaRecesso", AV13CaeIndVesperaRecesso);
               AV21DocDesL1Titulo = A500DocDesL1Ti;
               AssignAttri("", false, "AV21DocDesL1Titulo", AV21DocDesL1Titulo);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // The item counts as on loan only if cursor 1 returns at least one row for this
            // accession number.
            AV50IndEmprestado = "N";
            /* Using cursor H007X3 */
            pr_default.execute(1, new Object[] {AV56NroTombo});
            // Unlike cursors 0 and 2, this loop reads every row. Each row replaces
            // AV67SdtItemTombos with a new item, so after the loop the item and the due date hold
            // the values of the last row read.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A66EpiIndDevo = H007X3_A66EpiIndDevo[0];
               A63EpiNroTomb = H007X3_A63EpiNroTomb[0];
               A52UsbCod = H007X3_A52UsbCod[0];
               A888UsbNom = H007X3_A888UsbNom[0];
               A579EpiDatDevP = H007X3_A579EpiDatDevP[0];
               A65EpiDatReti = H007X3_A65EpiDatReti[0];
               A61EptNroSequ = H007X3_A61EptNroSequ[0];
               A1131EpiTipEmpr = H007X3_A1131EpiTipEmpr[0];
               n1131EpiTipEmpr = H007X3_n1131EpiTipEmpr[0];
               A581EpiTipPraz = H007X3_A581EpiTipPraz[0];
               A51TiuCod = H007X3_A51TiuCod[0];
               A964TiuTipCalc = H007X3_A964TiuTipCalc[0];
               A16UndCod = H007X3_A16UndCod[0];
               A52UsbCod = H007X3_A52UsbCod[0];
               A888UsbNom = H007X3_A888UsbNom[0];
               A51TiuCod = H007X3_A51TiuCod[0];
               A964TiuTipCalc = H007X3_A964TiuTipCalc[0];
               AV50IndEmprestado = "S";
               // A new item is made for each row, so fields from an earlier row are not carried
               // over. After each field is set, the item is sent to the client again.
               AV67SdtItemTombos = new SdtSdtExemplaresDevolucao(context);
               AV67SdtItemTombos.gxTpr_Codusuario = A52UsbCod;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nomleitor = A888UsbNom;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nrounidade = A16UndCod;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Datdevolucao = A579EpiDatDevP;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               // The loan's due date is kept apart from the item so that the fine and suspension
               // steps can change it.
               AV20DatDevolucaoPrevista = A579EpiDatDevP;
               AssignAttri("", false, "AV20DatDevolucaoPrevista", context.localUtil.TToC( AV20DatDevolucaoPrevista, 8, 5, 0, 3, "/", ":", " "));
               AV67SdtItemTombos.gxTpr_Datretirada = A65EpiDatReti;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nroseqemprestimo = A61EptNroSequ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Tipemprestimo = A1131EpiTipEmpr;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Tipprazo = A581EpiTipPraz;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nrotombo = AV56NroTombo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               // The title is trimmed and cut to its first 50 characters, counted from 1. An
               // 80-character title keeps characters 1 to 50.
               AV67SdtItemTombos.gxTpr_Dsctitulo = StringUtil.Substring( StringUtil.Trim( AV21DocDesL1Titulo), 1, 50);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               // The reader type and its suspension calculation mode come from this row and are
               // used below, for the free-field lookup and for the choice of suspension formula.
               AV71TiuCod = A51TiuCod;
               AssignAttri("", false, "AV71TiuCod", AV71TiuCod);
               AV73TiuTipCalculoSuspensao = A964TiuTipCalc;
               AssignAttri("", false, "AV73TiuTipCalculoSuspensao", StringUtil.Str( (decimal)(AV73TiuTipCalculoSuspensao), 1, 0));
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // No loan row means the item cannot be returned, so the rest of the steps are skipped.
            if ( StringUtil.StrCmp(AV50IndEmprestado, "N") == 0 )
            {
               AV69TemErro = "S";
               Gx_msg = "Este tombo não está emprestado!";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // The return is dated at the current server time, so lateness is measured at the
            // moment Enter is handled.
            AV19DatDevolucaoEfetiva = DateTimeUtil.Now( context);
            AssignAttri("", false, "AV19DatDevolucaoEfetiva", context.localUtil.TToC( AV19DatDevolucaoEfetiva, 8, 5, 0, 3, "/", ":", " "));
            // For deadline types "D" and "C", the due time moves to 23:59 on the same day. A due
            // time of 14:00 becomes 23:59, so a return at 20:00 that day is not later than the due
            // date.
            if ( ( StringUtil.StrCmp(AV70TipPrazo, "D") == 0 ) || ( StringUtil.StrCmp(AV70TipPrazo, "C") == 0 ) )
            {
               AV20DatDevolucaoPrevista = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV20DatDevolucaoPrevista)), (short)(DateTimeUtil.Month( AV20DatDevolucaoPrevista)), (short)(DateTimeUtil.Day( AV20DatDevolucaoPrevista)), 23, 59, 0);
               AssignAttri("", false, "AV20DatDevolucaoPrevista", context.localUtil.TToC( AV20DatDevolucaoPrevista, 8, 5, 0, 3, "/", ":", " "));
            }
            // The reader type's free-text field supplies the reader category. garnorex055 needs that
            // category for the fine calculation.
            new retornacampolivretipoleitor(context ).execute(  AV71TiuCod, out  AV72TiuDesCampo1Livre) ;
            new desfrangalhacampolivretipoleitor(context ).execute(  AV72TiuDesCampo1Livre, out  AV54NroCategoriaLeitor, out  AV49IndDispensaAutenticacao, out  AV81IndPodeAtualizarLeitorViaWS, out  AV84IndDisponivelParaAutocadastro, out  AV85IndOpcaoEmail) ;
            // Temporaries are passed to garnorex055 by ref and out. The values they return are copied
            // back below, because garnorex055 may change the dates, the deadline type, the factor and
            // the rounding flag.
            GXt_dtime1 = AV20DatDevolucaoPrevista;
            GXt_dtime2 = AV19DatDevolucaoEfetiva;
            GXt_int3 = AV57QtdAtraso;
            GXt_decimal4 = (decimal)(AV77ValMulta);
            GXt_decimal5 = (decimal)(AV78ValUnitario);
            new garnorex055(context ).execute( ref  AV22DocNro,  AV74UndCod,  AV54NroCategoriaLeitor, ref  AV8CaeFatMult, ref  AV9CaeIndArredondar, ref  GXt_dtime1, ref  GXt_dtime2, ref  AV70TipPrazo, out  GXt_int3, out  GXt_decimal4, out  GXt_decimal5, out  AV53MsgAtraso) ;
            AV20DatDevolucaoPrevista = GXt_dtime1;
            AV19DatDevolucaoEfetiva = GXt_dtime2;
            // Convert.ToInt16 throws an OverflowException if the returned delay does not fit in a
            // short.
            AV57QtdAtraso = Convert.ToInt16(GXt_int3);
            AV77ValMulta = GXt_decimal4;
            AV78ValUnitario = GXt_decimal5;
            // The values garnorex055 may have changed are pushed back to the page, so the screen shows
            // what the calculation used.
            AssignAttri("", false, "AV22DocNro", StringUtil.LTrimStr( (decimal)(AV22DocNro), 6, 0));
            AssignAttri("", false, "AV8CaeFatMult", StringUtil.LTrimStr( AV8CaeFatMult, 3, 1));
            AssignAttri("", false, "AV9CaeIndArredondar", AV9CaeIndArredondar);
            AssignAttri("", false, "AV20DatDevolucaoPrevista", context.localUtil.TToC( AV20DatDevolucaoPrevista, 8, 5, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV19DatDevolucaoEfetiva", context.localUtil.TToC( AV19DatDevolucaoEfetiva, 8, 5, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV70TipPrazo", AV70TipPrazo);
            // The delay, fine and daily rate go into the item the list will keep.
            AV67SdtItemTombos.gxTpr_Qtdatraso = AV57QtdAtraso;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
            AV67SdtItemTombos.gxTpr_Valmulta = (decimal)(AV77ValMulta);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
            AV67SdtItemTombos.gxTpr_Valdiario = (decimal)(AV78ValUnitario);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // Suspension days start at 0. They stay 0 unless the deadline type is "D" or "C", the
            // return is after the due date, cursor 2 finds a row with a positive quantity, and the
            // calculation mode is 1 or 2.
            AV59QtdDiasSuspensao = 0;
            if ( ( StringUtil.StrCmp(AV70TipPrazo, "D") == 0 ) || ( StringUtil.StrCmp(AV70TipPrazo, "C") == 0 ) )
            {
               if ( AV19DatDevolucaoEfetiva > AV20DatDevolucaoPrevista )
               {
                  // GXt_int3 is reused as a temporary for the day count, which pgsp167 works out
                  // from the actual return date and the due date.
                  GXt_int3 = AV58QtdDiasAtraso;
                  new pgsp167(context ).execute(  AV19DatDevolucaoEfetiva,  AV20DatDevolucaoPrevista, out  GXt_int3) ;
                  AV58QtdDiasAtraso = (short)(GXt_int3);
                  /* Using cursor H007X4 */
                  pr_default.execute(2, new Object[] {AV74UndCod, AV71TiuCod, AV7CaeCod});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A24CaeCod = H007X4_A24CaeCod[0];
                     A51TiuCod = H007X4_A51TiuCod[0];
                     A16UndCod = H007X4_A16UndCod[0];
                     A414CecQtdSusp = H007X4_A414CecQtdSusp[0];
                     if ( A414CecQtdSusp > 0 )
                     {
                        if ( AV73TiuTipCalculoSuspensao == 1 )
                        {
                           // Mode 1 is linear: days late times the quantity. With 3 days late and
                           // a quantity of 2, the result is 6.
                           AV59QtdDiasSuspensao = (short)(AV58QtdDiasAtraso*A414CecQtdSusp);
                        }
                        else if ( AV73TiuTipCalculoSuspensao == 2 )
                        {
                           // Mode 2 adds the quantity times k for each day k from 1 to the days
                           // late. With 3 days late and a quantity of 2, the sum is 2 + 4 + 6 =
                           // 12.
                           AV52k = 1;
                           while ( AV52k <= AV58QtdDiasAtraso )
                           {
                              AV59QtdDiasSuspensao = (short)(AV59QtdDiasSuspensao+A414CecQtdSusp*AV52k);
                              AV52k = (short)(AV52k+1);
                           }
                        }
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(2);
               }
            }
            // The suspension days are stored on the item even when they are 0, so every accepted
            // item carries the field.
            AV67SdtItemTombos.gxTpr_Qtddiassuspensao = AV59QtdDiasSuspensao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // The item is added to the list, and the list is written back to the JSON field so the
            // next Enter starts from it.
            AV68SdtRolTombos.Add(AV67SdtItemTombos, 0);
            AV66ScrValSdtJSON = AV68SdtRolTombos.ToJSonString(false);
            AssignAttri("", false, "AV66ScrValSdtJSON", AV66ScrValSdtJSON);
            // The input is cleared and focus returns to it, so the next accession number can be
            // typed straight away.
            AV65ScrNroTombo = "";
            AssignAttri("", false, "AV65ScrNroTombo", AV65ScrNroTombo);
            GX_FocusControl = edtavScrnrotombo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         // Every failure path ends here, so the message from whichever step failed is shown once.
         if ( StringUtil.StrCmp(AV69TemErro, "S") == 0 )
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

   }
}
