/*
 * Reads the posted rows of grid 117, copies every row's values into sixteen parallel arrays, then
 * takes the upper-cased user code of the first posted row and opens talvinor069.aspx in a popup
 * with that code as its query string. E155A2 and S112 walk the posted rows the same way: each
 * builds a row suffix, reads and range-checks numeric and date fields, and runs a per-row security
 * check that ends the walk when GxWebError is set. They share the counter AV73i, which E155A2
 * zeroes before S112 uses it as the array fill position, and the row cursor nGXsfl_117_fel_idx,
 * which each walk sets back to 1 when it finishes normally. A bad field queues a message and
 * zeroes its variable without stopping the walk, while a blank code replaces the popup with one
 * error message.
 */
using System;
using System.Drawing.Imaging;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using Newtonsoft.Json;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs
{
   public partial class pelsarex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// First calls S112 to load all rows into the arrays, then makes a second pass that reads
      /// only the first row to get the code for the popup.
      /// </summary>
      protected void E155A2( )
      {
         // AV73i must be zero before S112 runs, because S112 increments it before each store and
         // uses it minus one as the array index.
         AV73i = 0;
         AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
         // returnInSub is checked right after the call, and when it is set the handler stops
         // before the second pass.
         S112 ();
         if ( returnInSub )
         {
            return  ;
         }
         // AV164TemErro is the error flag for the rest of the handler: "N" lets the popup open,
         // "S" shows Gx_msg instead. It starts at "N", so the following block always runs.
         AV164TemErro = "N";
         if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
         {
            // The previous code is cleared first, so if no row is read it stays blank and the
            // blank-code check below reports the error.
            AV183UsbCodAnterior = "";
            AssignAttri("", false, "AV183UsbCodAnterior", AV183UsbCodAnterior);
            // The row count comes from the posted hidden field nRC_GXsfl_117. When it is zero or
            // less, the loop body never runs and the cursor check after the loop handles that
            // case.
            nRC_GXsfl_117 = (int)(context.localUtil.CToN( cgiGet("nRC_GXsfl_117"), ",", "."));
            nGXsfl_117_fel_idx = 0;
            while ( nGXsfl_117_fel_idx < nRC_GXsfl_117 )
            {
               // Steps the row cursor. On the last page with 10 records per page, a cursor at 10
               // goes back to 1 instead of 11. On any other page it simply goes 0→1, 1→2, and so
               // on.
               nGXsfl_117_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_117_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_117_fel_idx+1);
               // Builds the four-digit row suffix, so row 7 becomes "0007".
               sGXsfl_117_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_fel_idx), 4, 0), 4, "0");
               // The reads below get their control names from the _Internalname fields, so this
               // call must come after the suffix is built and before any cgiGet.
               SubsflControlProps_fel_1172( ) ;
               // Each numeric field is parsed and accepted only in its range, here 0 to 999999999.
               // Outside it, the GXM_badnum message is queued for the control, focus moves there,
               // wbErr is raised and the variable becomes 0, then reading goes on.
               if ( ( context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROTOMBO");
                  GX_FocusControl = edtavGrdnrotombo_Internalname;
                  wbErr = true;
                  AV62GrdNroTombo = 0;
               }
               else
               {
                  AV62GrdNroTombo = (int)(context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", "."));
               }
               AV57GrdDscTituloMensagem = cgiGet( edtavGrddsctitulomensagem_Internalname);
               // The code is upper-cased as it is read, so the value copied into
               // AV183UsbCodAnterior and sent in the popup link is upper case.
               AV53GrdCodUsuario = StringUtil.Upper( cgiGet( edtavGrdcodusuario_Internalname));
               AV58GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
               // A date that VCDateTime rejects queues GXM_baddatetime with the field label, and
               // the variable becomes DateTime.MinValue instead of a parsed value.
               if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatretirada_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
                  GX_FocusControl = edtavGrddatretirada_Internalname;
                  wbErr = true;
                  AV55GrdDatRetirada = DateTime.MinValue;
               }
               else
               {
                  AV55GrdDatRetirada = context.localUtil.CToT( cgiGet( edtavGrddatretirada_Internalname));
               }
               if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatdevolucaoprevista_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução"}), 1, "vGRDDATDEVOLUCAOPREVISTA");
                  GX_FocusControl = edtavGrddatdevolucaoprevista_Internalname;
                  wbErr = true;
                  AV54GrdDatDevolucaoPrevista = DateTime.MinValue;
               }
               else
               {
                  AV54GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
               }
               AV56GrdDscAvisoReservado = cgiGet( edtavGrddscavisoreservado_Internalname);
               // The combo gets its name and the posted selection, so the control keeps the posted
               // value. The same raw string also goes into AV65GrdTipEmprestimo.
               cmbavGrdtipemprestimo.Name = cmbavGrdtipemprestimo_Internalname;
               cmbavGrdtipemprestimo.CurrentValue = cgiGet( cmbavGrdtipemprestimo_Internalname);
               AV65GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDATRASO");
                  GX_FocusControl = edtavGrdqtdatraso_Internalname;
                  wbErr = true;
                  AV63GrdQtdAtraso = 0;
               }
               else
               {
                  // The cast to short cannot overflow, because the check above caps the value at
                  // 9999.
                  AV63GrdQtdAtraso = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", "."));
               }
               AV66GrdTipPrazo = cgiGet( edtavGrdtipprazo_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALMULTA");
                  GX_FocusControl = edtavGrdvalmulta_Internalname;
                  wbErr = true;
                  AV67GrdValMulta = 0;
               }
               else
               {
                  AV67GrdValMulta = context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDDIASSUSPENSAO");
                  GX_FocusControl = edtavGrdqtddiassuspensao_Internalname;
                  wbErr = true;
                  AV64GrdQtdDiasSuspensao = 0;
               }
               else
               {
                  AV64GrdQtdDiasSuspensao = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALUNITARIO");
                  GX_FocusControl = edtavGrdvalunitario_Internalname;
                  wbErr = true;
                  AV68GrdValUnitario = 0;
               }
               else
               {
                  AV68GrdValUnitario = context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet(edtavGrdnrosequenciaept_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnrosequenciaept_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQUENCIAEPT");
                  GX_FocusControl = edtavGrdnrosequenciaept_Internalname;
                  wbErr = true;
                  AV61GrdNroSequenciaEpt = 0;
               }
               else
               {
                  // A long is needed here because the upper bound 9999999999 is beyond the int
                  // range.
                  AV61GrdNroSequenciaEpt = (long)(context.localUtil.CToN( cgiGet(edtavGrdnrosequenciaept_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet(edtavGrdnropenalidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnropenalidade_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROPENALIDADE");
                  GX_FocusControl = edtavGrdnropenalidade_Internalname;
                  wbErr = true;
                  AV59GrdNroPenalidade = 0;
               }
               else
               {
                  AV59GrdNroPenalidade = (int)(context.localUtil.CToN( cgiGet(edtavGrdnropenalidade_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet(edtavGrdnroseqreserva_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnroseqreserva_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQRESERVA");
                  GX_FocusControl = edtavGrdnroseqreserva_Internalname;
                  wbErr = true;
                  AV60GrdNroSeqReserva = 0;
               }
               else
               {
                  AV60GrdNroSeqReserva = (int)(context.localUtil.CToN( cgiGet(edtavGrdnroseqreserva_Internalname), ",", "."));
               }
               // The security check runs after the whole row is read. If it sets GxWebError, the
               // handler returns at once, with no popup and no error message.
               CheckSecurityRow5A117( sGXsfl_117_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // This keeps the first row's user code as the popup argument.
               AV183UsbCodAnterior = AV53GrdCodUsuario;
               AssignAttri("", false, "AV183UsbCodAnterior", AV183UsbCodAnterior);
               // The loop stops after the first row, so this pass never reads later rows. The full
               // walk already happened in S112.
               break;
            }
            // A cursor still at 0 means no row was read, so the regular grid index is set to row 1
            // and its control names are rebuilt with SubsflControlProps_1172.
            if ( nGXsfl_117_fel_idx == 0 )
            {
               nGXsfl_117_idx = 1;
               sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
               SubsflControlProps_1172( ) ;
            }
            // The cursor is left at 1 for whatever code reads the grid next.
            nGXsfl_117_fel_idx = 1;
            // RTrim runs first, so a code made only of spaces also counts as blank and raises the
            // error.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV183UsbCodAnterior)) )
            {
               AV164TemErro = "S";
               Gx_msg = "Código do leitor está nulo";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
         {
            // Only the trimmed code is URL-encoded and added after "?". The page address comes
            // from formatLink.
            context.PopUp(formatLink("talvinor069.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV183UsbCodAnterior)), new Object[] {});
         }
         // In the error case, the text in Gx_msg, already assigned for the client above, is also
         // queued as a message.
         if ( StringUtil.StrCmp(AV164TemErro, "S") == 0 )
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Walks every posted row of grid 117, reads and checks each field as the handler above does,
      /// and appends the row to the parallel Vet arrays at position AV73i minus one.
      /// </summary>
      protected void S112( )
      {
         // The row count is read again from the posted hidden field. This routine does not depend
         // on the caller having read it.
         nRC_GXsfl_117 = (int)(context.localUtil.CToN( cgiGet("nRC_GXsfl_117"), ",", "."));
         nGXsfl_117_fel_idx = 0;
         // Each pass handles one posted row, and the cursor stepping is the same as in the
         // caller's loop, including the return to 1 on the last page.
         while ( nGXsfl_117_fel_idx < nRC_GXsfl_117 )
         {
            // With 3 posted rows on a page that is not the last, the cursor goes 1, 2, 3 and the
            // loop ends when it reaches nRC_GXsfl_117.
            nGXsfl_117_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_117_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_117_fel_idx+1);
            sGXsfl_117_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_1172( ) ;
            if ( ( context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROTOMBO");
               GX_FocusControl = edtavGrdnrotombo_Internalname;
               wbErr = true;
               AV62GrdNroTombo = 0;
            }
            else
            {
               AV62GrdNroTombo = (int)(context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", "."));
            }
            AV57GrdDscTituloMensagem = cgiGet( edtavGrddsctitulomensagem_Internalname);
            // The code is upper-cased as it is read, so the codes stored in AV198VetCodUsuario are
            // upper case.
            AV53GrdCodUsuario = StringUtil.Upper( cgiGet( edtavGrdcodusuario_Internalname));
            AV58GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
            // A rejected date is stored in the arrays as DateTime.MinValue, the same as in the
            // caller's pass.
            if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatretirada_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
               GX_FocusControl = edtavGrddatretirada_Internalname;
               wbErr = true;
               AV55GrdDatRetirada = DateTime.MinValue;
            }
            else
            {
               AV55GrdDatRetirada = context.localUtil.CToT( cgiGet( edtavGrddatretirada_Internalname));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatdevolucaoprevista_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução"}), 1, "vGRDDATDEVOLUCAOPREVISTA");
               GX_FocusControl = edtavGrddatdevolucaoprevista_Internalname;
               wbErr = true;
               AV54GrdDatDevolucaoPrevista = DateTime.MinValue;
            }
            else
            {
               AV54GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
            }
            AV56GrdDscAvisoReservado = cgiGet( edtavGrddscavisoreservado_Internalname);
            cmbavGrdtipemprestimo.Name = cmbavGrdtipemprestimo_Internalname;
            cmbavGrdtipemprestimo.CurrentValue = cgiGet( cmbavGrdtipemprestimo_Internalname);
            AV65GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDATRASO");
               GX_FocusControl = edtavGrdqtdatraso_Internalname;
               wbErr = true;
               AV63GrdQtdAtraso = 0;
            }
            else
            {
               AV63GrdQtdAtraso = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", "."));
            }
            AV66GrdTipPrazo = cgiGet( edtavGrdtipprazo_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALMULTA");
               GX_FocusControl = edtavGrdvalmulta_Internalname;
               wbErr = true;
               AV67GrdValMulta = 0;
            }
            else
            {
               AV67GrdValMulta = context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".");
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDDIASSUSPENSAO");
               GX_FocusControl = edtavGrdqtddiassuspensao_Internalname;
               wbErr = true;
               AV64GrdQtdDiasSuspensao = 0;
            }
            else
            {
               AV64GrdQtdDiasSuspensao = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALUNITARIO");
               GX_FocusControl = edtavGrdvalunitario_Internalname;
               wbErr = true;
               AV68GrdValUnitario = 0;
            }
            else
            {
               AV68GrdValUnitario = context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".");
            }
            // Values that fail a range check are stored in the arrays as 0, because the row is
            // still appended after the messages are queued.
            if ( ( context.localUtil.CToN( cgiGet(edtavGrdnrosequenciaept_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnrosequenciaept_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQUENCIAEPT");
               GX_FocusControl = edtavGrdnrosequenciaept_Internalname;
               wbErr = true;
               AV61GrdNroSequenciaEpt = 0;
            }
            else
            {
               AV61GrdNroSequenciaEpt = (long)(context.localUtil.CToN( cgiGet(edtavGrdnrosequenciaept_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet(edtavGrdnropenalidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnropenalidade_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROPENALIDADE");
               GX_FocusControl = edtavGrdnropenalidade_Internalname;
               wbErr = true;
               AV59GrdNroPenalidade = 0;
            }
            else
            {
               AV59GrdNroPenalidade = (int)(context.localUtil.CToN( cgiGet(edtavGrdnropenalidade_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet(edtavGrdnroseqreserva_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnroseqreserva_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQRESERVA");
               GX_FocusControl = edtavGrdnroseqreserva_Internalname;
               wbErr = true;
               AV60GrdNroSeqReserva = 0;
            }
            else
            {
               AV60GrdNroSeqReserva = (int)(context.localUtil.CToN( cgiGet(edtavGrdnroseqreserva_Internalname), ",", "."));
            }
            // When the security check sets GxWebError, this routine returns at once. Rows already
            // stored stay in the arrays, AV73i keeps their count, and the cursor is not set back
            // to 1 below.
            CheckSecurityRow5A117( sGXsfl_117_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // AV73i is increased before the stores, so the first row goes to index 0. After 3
            // rows, AV73i is 3 and indexes 0 to 2 are filled.
            AV73i = (short)(AV73i+1);
            AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
            // All sixteen arrays use the same index, so one position holds all of one row's
            // values. Readers of the arrays must use AV73i as the count of filled positions.
            AV208VetNroTombo[AV73i - 1] = AV62GrdNroTombo;
            AV203VetDscTitulo[AV73i - 1] = AV57GrdDscTituloMensagem;
            AV198VetCodUsuario[AV73i - 1] = AV53GrdCodUsuario;
            AV204VetNomLeitor[AV73i - 1] = AV58GrdNomLeitor;
            AV200VetDatRetirada[AV73i - 1] = AV55GrdDatRetirada;
            AV199VetDatDevolucaoPrevista[AV73i - 1] = AV54GrdDatDevolucaoPrevista;
            AV202VetDscReservado[AV73i - 1] = AV56GrdDscAvisoReservado;
            AV211VetTipEmprestimo[AV73i - 1] = AV65GrdTipEmprestimo;
            AV209VetQtdDiasAtraso[AV73i - 1] = AV63GrdQtdAtraso;
            AV213VetValMulta[AV73i - 1] = AV67GrdValMulta;
            AV214VetValUnitario[AV73i - 1] = AV68GrdValUnitario;
            AV210VetQtdDiasSuspensao[AV73i - 1] = AV64GrdQtdDiasSuspensao;
            AV207VetNroSequenciaEpt[AV73i - 1] = AV61GrdNroSequenciaEpt;
            AV205VetNroPenalidade[AV73i - 1] = AV59GrdNroPenalidade;
            AV206VetNroSeqReserva[AV73i - 1] = AV60GrdNroSeqReserva;
            AV212VetTipPrazo[AV73i - 1] = AV66GrdTipPrazo;
         }
         // No row was read, so the regular grid index is set to 1 and its control names are
         // rebuilt, the same as at the end of the caller's pass.
         if ( nGXsfl_117_fel_idx == 0 )
         {
            nGXsfl_117_idx = 1;
            sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
            SubsflControlProps_1172( ) ;
         }
         // The cursor is set back to 1 after a normal walk, so the caller's own pass starts from a
         // known state.
         nGXsfl_117_fel_idx = 1;
      }
   }

}
