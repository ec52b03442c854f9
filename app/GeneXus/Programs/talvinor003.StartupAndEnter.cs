/*
 * Runs the page's start routine and, on a POST, reads the posted form back into the page's
 * variables. STRUPON0 calls before_start_formulas, then the start event E25ON2, and only after
 * that reads hidden variables and screen fields. Each bounded number and each date is checked; a
 * failure queues a message, moves focus, sets wbErr and zeroes the variable. E25ON2 sets up user,
 * permission, station, document number and cover image, and stops early when S112 or S122 set
 * returnInSub. GXStart and GXEnter are thin wrappers around the start and Enter events, and every
 * method here works on the shared private fields below.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class talvinor003 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up pass. The start event always runs first, so the values it sets (such as
      /// AV21ScrNroDocumento from the parameter) are overwritten by the posted screen values when
      /// the request is a POST.
      /// </summary>
      protected void STRUPON0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E25ON2 runs and becomes 1 only after it returns, which marks
         // the start event as finished for the rest of the request.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E25ON2 */
         E25ON2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form data to read; any other method skips the reads and goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables from screen */
            AV51EvtCodOrigem = cgiGet( "vEVTCODORIGEM");
            AV52EvtTipOrigem = cgiGet( "vEVTTIPORIGEM");
            // CToN parses the posted text with the "," and "." separator arguments, and the cast
            // to int drops any fractional part.
            AV48DocNro = (int)(context.localUtil.CToN( cgiGet( "vDOCNRO"), ",", "."));
            AV74CedNroItem = (int)(context.localUtil.CToN( cgiGet( "vCEDNROITEM"), ",", "."));
            // The sequence and unit values are narrowed to short, unlike the document and item
            // numbers, which stay int.
            AV79DoeNroSeqAux = (short)(context.localUtil.CToN( cgiGet( "vDOENROSEQAUX"), ",", "."));
            AV85UndCodAux = (short)(context.localUtil.CToN( cgiGet( "vUNDCODAUX"), ",", "."));
            AV63TidIndModoPublicacao = cgiGet( "vTIDINDMODOPUBLICACAO");
            AV93VncCodOrigem = cgiGet( "vVNCCODORIGEM");
            AV55HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
            AV87DvoNroVolAux = (int)(context.localUtil.CToN( cgiGet( "vDVONROVOLAUX"), ",", "."));
            // The value is parsed twice, once for each bound, and must lie in 0..999999, the range
            // of the 6-digit field. For example, 1000000 fails the upper test, while 999999 passes
            // and is stored.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnrodocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnrodocumento_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               // The message is keyed to the variable name vSCRNRODOCUMENTO so the client can
               // attach it to the field. Then focus is moved, wbErr is set, and 0 is stored and
               // echoed back with a width of 6.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNRODOCUMENTO");
               GX_FocusControl = edtavScrnrodocumento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21ScrNroDocumento = 0;
               AssignAttri("", false, "AV21ScrNroDocumento", StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0));
            }
            else
            {
               // Reached only when the parsed value is within bounds, so the int cast cannot
               // exceed 999999.
               AV21ScrNroDocumento = (int)(context.localUtil.CToN( cgiGet( edtavScrnrodocumento_Internalname), ",", "."));
               AssignAttri("", false, "AV21ScrNroDocumento", StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0));
            }
            AV22ScrDscTitulo = cgiGet( edtavScrdsctitulo_Internalname);
            AssignAttri("", false, "AV22ScrDscTitulo", AV22ScrDscTitulo);
            // The document type is upper-cased before it is stored and echoed, so lower-case input
            // is kept as capitals.
            AV24ScrTipDocumento = StringUtil.Upper( cgiGet( edtavScrtipdocumento_Internalname));
            AssignAttri("", false, "AV24ScrTipDocumento", AV24ScrTipDocumento);
            // VCDate with date format 2 returns 0 when the text is not a valid date. The same
            // format 2 is used by CToD on the success path.
            if ( context.localUtil.VCDate( cgiGet( edtavScrdatinsercao_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data inserção"}), 1, "vSCRDATINSERCAO");
               GX_FocusControl = edtavScrdatinsercao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // An invalid date becomes DateTime.MinValue and is echoed in the "99/99/9999" mask.
               AV25ScrDatInsercao = DateTime.MinValue;
               AssignAttri("", false, "AV25ScrDatInsercao", context.localUtil.Format(AV25ScrDatInsercao, "99/99/9999"));
            }
            else
            {
               AV25ScrDatInsercao = context.localUtil.CToD( cgiGet( edtavScrdatinsercao_Internalname), 2);
               AssignAttri("", false, "AV25ScrDatInsercao", context.localUtil.Format(AV25ScrDatInsercao, "99/99/9999"));
            }
            // Both the combo's CurrentValue and the variable take the posted option, so the list
            // keeps the selection on redraw.
            cmbavScrinddivulgar.CurrentValue = cgiGet( cmbavScrinddivulgar_Internalname);
            AV26ScrIndDivulgar = cgiGet( cmbavScrinddivulgar_Internalname);
            AssignAttri("", false, "AV26ScrIndDivulgar", AV26ScrIndDivulgar);
            // Same pattern as the document number, but with an upper bound of 999, matching the
            // 3-digit width used by LTrimStr and the short type.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnroareaconhecimento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnroareaconhecimento_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROAREACONHECIMENTO");
               GX_FocusControl = edtavScrnroareaconhecimento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27ScrNroAreaConhecimento = 0;
               AssignAttri("", false, "AV27ScrNroAreaConhecimento", StringUtil.LTrimStr( (decimal)(AV27ScrNroAreaConhecimento), 3, 0));
            }
            else
            {
               // The short cast is safe here because the value already passed the 0..999 test.
               AV27ScrNroAreaConhecimento = (short)(context.localUtil.CToN( cgiGet( edtavScrnroareaconhecimento_Internalname), ",", "."));
               AssignAttri("", false, "AV27ScrNroAreaConhecimento", StringUtil.LTrimStr( (decimal)(AV27ScrNroAreaConhecimento), 3, 0));
            }
            AV41ScrNomAreaConhecimento = cgiGet( edtavScrnomareaconhecimento_Internalname);
            AssignAttri("", false, "AV41ScrNomAreaConhecimento", AV41ScrNomAreaConhecimento);
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnrosubareaconhecimento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnrosubareaconhecimento_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROSUBAREACONHECIMENTO");
               GX_FocusControl = edtavScrnrosubareaconhecimento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28ScrNroSubareaConhecimento = 0;
               AssignAttri("", false, "AV28ScrNroSubareaConhecimento", StringUtil.LTrimStr( (decimal)(AV28ScrNroSubareaConhecimento), 3, 0));
            }
            else
            {
               AV28ScrNroSubareaConhecimento = (short)(context.localUtil.CToN( cgiGet( edtavScrnrosubareaconhecimento_Internalname), ",", "."));
               AssignAttri("", false, "AV28ScrNroSubareaConhecimento", StringUtil.LTrimStr( (decimal)(AV28ScrNroSubareaConhecimento), 3, 0));
            }
            AV42ScrNomSubareaConhecimento = cgiGet( edtavScrnomsubareaconhecimento_Internalname);
            AssignAttri("", false, "AV42ScrNomSubareaConhecimento", AV42ScrNomSubareaConhecimento);
            // The repository number allows 0..99999 (5 digits) and is kept as int.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnrorepositorioinstitucional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnrorepositorioinstitucional_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROREPOSITORIOINSTITUCIONAL");
               GX_FocusControl = edtavScrnrorepositorioinstitucional_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV102ScrNroRepositorioInstitucional = 0;
               AssignAttri("", false, "AV102ScrNroRepositorioInstitucional", StringUtil.LTrimStr( (decimal)(AV102ScrNroRepositorioInstitucional), 5, 0));
            }
            else
            {
               AV102ScrNroRepositorioInstitucional = (int)(context.localUtil.CToN( cgiGet( edtavScrnrorepositorioinstitucional_Internalname), ",", "."));
               AssignAttri("", false, "AV102ScrNroRepositorioInstitucional", StringUtil.LTrimStr( (decimal)(AV102ScrNroRepositorioInstitucional), 5, 0));
            }
            // Name and call-number texts are copied as posted, with no length or content checks.
            AV106ScrNomRepositorioInstitucional = cgiGet( edtavScrnomrepositorioinstitucional_Internalname);
            AssignAttri("", false, "AV106ScrNomRepositorioInstitucional", AV106ScrNomRepositorioInstitucional);
            AV23ScrDscChamada = cgiGet( edtavScrdscchamada_Internalname);
            AssignAttri("", false, "AV23ScrDscChamada", AV23ScrDscChamada);
            // The ...Anterior fields go through the same range and date checks as their current
            // counterparts, each with its own message target.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnroareaconhecimentoanterior_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnroareaconhecimentoanterior_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROAREACONHECIMENTOANTERIOR");
               GX_FocusControl = edtavScrnroareaconhecimentoanterior_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV45ScrNroAreaConhecimentoAnterior = 0;
               AssignAttri("", false, "AV45ScrNroAreaConhecimentoAnterior", StringUtil.LTrimStr( (decimal)(AV45ScrNroAreaConhecimentoAnterior), 3, 0));
            }
            else
            {
               AV45ScrNroAreaConhecimentoAnterior = (short)(context.localUtil.CToN( cgiGet( edtavScrnroareaconhecimentoanterior_Internalname), ",", "."));
               AssignAttri("", false, "AV45ScrNroAreaConhecimentoAnterior", StringUtil.LTrimStr( (decimal)(AV45ScrNroAreaConhecimentoAnterior), 3, 0));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnrosubareaconhecimentoanterior_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnrosubareaconhecimentoanterior_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROSUBAREACONHECIMENTOANTERIOR");
               GX_FocusControl = edtavScrnrosubareaconhecimentoanterior_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46ScrNroSubareaConhecimentoAnterior = 0;
               AssignAttri("", false, "AV46ScrNroSubareaConhecimentoAnterior", StringUtil.LTrimStr( (decimal)(AV46ScrNroSubareaConhecimentoAnterior), 3, 0));
            }
            else
            {
               AV46ScrNroSubareaConhecimentoAnterior = (short)(context.localUtil.CToN( cgiGet( edtavScrnrosubareaconhecimentoanterior_Internalname), ",", "."));
               AssignAttri("", false, "AV46ScrNroSubareaConhecimentoAnterior", StringUtil.LTrimStr( (decimal)(AV46ScrNroSubareaConhecimentoAnterior), 3, 0));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavScrdatinsercaoanterior_Internalname), 2) == 0 )
            {
               // The message label here differs from the one used for AV25ScrDatInsercao, so each
               // date error names its own field.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da inserção"}), 1, "vSCRDATINSERCAOANTERIOR");
               GX_FocusControl = edtavScrdatinsercaoanterior_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43ScrDatInsercaoAnterior = DateTime.MinValue;
               AssignAttri("", false, "AV43ScrDatInsercaoAnterior", context.localUtil.Format(AV43ScrDatInsercaoAnterior, "99/99/9999"));
            }
            else
            {
               AV43ScrDatInsercaoAnterior = context.localUtil.CToD( cgiGet( edtavScrdatinsercaoanterior_Internalname), 2);
               AssignAttri("", false, "AV43ScrDatInsercaoAnterior", context.localUtil.Format(AV43ScrDatInsercaoAnterior, "99/99/9999"));
            }
            cmbavScrinddivulgaranterior.CurrentValue = cgiGet( cmbavScrinddivulgaranterior_Internalname);
            AV44ScrIndDivulgarAnterior = cgiGet( cmbavScrinddivulgaranterior_Internalname);
            AssignAttri("", false, "AV44ScrIndDivulgarAnterior", AV44ScrIndDivulgarAnterior);
            // Upper-cased, the same as AV24ScrTipDocumento.
            AV47ScrTipDocumentoAnterior = StringUtil.Upper( cgiGet( edtavScrtipdocumentoanterior_Internalname));
            AssignAttri("", false, "AV47ScrTipDocumentoAnterior", AV47ScrTipDocumentoAnterior);
            // 0..99999, the same bound as AV102ScrNroRepositorioInstitucional.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnrorianterior_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnrorianterior_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNRORIANTERIOR");
               GX_FocusControl = edtavScrnrorianterior_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV103ScrNroRIAnterior = 0;
               AssignAttri("", false, "AV103ScrNroRIAnterior", StringUtil.LTrimStr( (decimal)(AV103ScrNroRIAnterior), 5, 0));
            }
            else
            {
               AV103ScrNroRIAnterior = (int)(context.localUtil.CToN( cgiGet( edtavScrnrorianterior_Internalname), ",", "."));
               AssignAttri("", false, "AV103ScrNroRIAnterior", StringUtil.LTrimStr( (decimal)(AV103ScrNroRIAnterior), 5, 0));
            }
            // The image value is taken as posted, with no AssignAttri.
            AV108ScrImagemCapaLivro = cgiGet( imgavScrimagemcapalivro_Internalname);
            // GXKey is rebuilt on every POST by decrypting the GX_SESSION_ID cookie with the
            // server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Non-POST requests read no screen values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event, without the screen reads that STRUPON0 does. The returnInSub
      /// check ends the method if the event stopped early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E25ON2 */
         E25ON2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It establishes the user, permissions, default values, field states and image,
      /// and returns as soon as S112 or S122 set returnInSub.
      /// </summary>
      protected void E25ON2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute( "DIR0022", out  AV19UsuCod) ;
         // AV19UsuCod came out of validaacessoaodireito for right "DIR0022". It is echoed here and
         // again after pgsp029, which receives it by ref and may change it.
         AssignAttri("", false, "AV19UsuCod", AV19UsuCod);
         // GXt_char1 holds "DIR0023" because a ref argument needs a variable, not a literal. The
         // call then fills AV32IndPodeModificar by ref.
         GXt_char1 = "DIR0023";
         new pgsp029(context ).execute( ref  AV19UsuCod, ref  GXt_char1, ref  AV32IndPodeModificar) ;
         AssignAttri("", false, "AV19UsuCod", AV19UsuCod);
         AssignAttri("", false, "AV32IndPodeModificar", AV32IndPodeModificar);
         // The item and article counters are reset to 0 on every start and echoed with widths 6
         // and 4.
         AV74CedNroItem = 0;
         AssignAttri("", false, "AV74CedNroItem", StringUtil.LTrimStr( (decimal)(AV74CedNroItem), 6, 0));
         AV75CedNroArtigo = 0;
         AssignAttri("", false, "AV75CedNroArtigo", StringUtil.LTrimStr( (decimal)(AV75CedNroArtigo), 4, 0));
         // Focus goes to the document type field, both as a property and through an Ajax focus
         // call.
         GX_FocusControl = edtavScrtipdocumento_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // The entity type is fixed to "D". A signed token of that value is written to the hidden
         // field gxhash_vHSTTIPENTIDADE alongside it.
         AV55HstTipEntidade = "D";
         AssignAttri("", false, "AV55HstTipEntidade", AV55HstTipEntidade);
         GxWebStd.gx_hidden_field( context, "gxhash_vHSTTIPENTIDADE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV55HstTipEntidade, ""))));
         // GXt_char1 is reused as the out buffer. Seeding it with AV77IpStation has no effect on
         // the result, because the out parameter is overwritten.
         GXt_char1 = AV77IpStation;
         new pgsp071(context ).execute( out  GXt_char1) ;
         AV77IpStation = GXt_char1;
         // Keeps at most the first 15 characters; StringUtil.Substring counts from 1. For example,
         // a 20-character value is cut to its first 15 characters.
         AV54HstCodEstacao = StringUtil.Substring( AV77IpStation, 1, 15);
         // Cleared on each start, so no error flag from the Enter handling carries into a new
         // start.
         AV33IndHouveErroNoEnter = false;
         AssignAttri("", false, "AV33IndHouveErroNoEnter", AV33IndHouveErroNoEnter);
         // The screen document number always starts from the parameter value. Number, title and
         // call-number fields are then disabled (Enabled 0) so they are shown but not editable.
         AV21ScrNroDocumento = AV29ParmNroDocumento;
         AssignAttri("", false, "AV21ScrNroDocumento", StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0));
         edtavScrnrodocumento_Enabled = 0;
         AssignProp("", false, edtavScrnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnrodocumento_Enabled), 5, 0), true);
         edtavScrdsctitulo_Enabled = 0;
         AssignProp("", false, edtavScrdsctitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdsctitulo_Enabled), 5, 0), true);
         edtavScrdscchamada_Enabled = 0;
         AssignProp("", false, edtavScrdscchamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscchamada_Enabled), 5, 0), true);
         // S112 and S122 can set returnInSub. When they do, every later step, including the
         // publication mode, image and button prompts, is skipped.
         S112 ();
         if (returnInSub) return;
         // The document number is passed by ref and the publication mode comes back through the
         // out parameter.
         new retornamodopublicacaodedocumento(context ).execute( ref  AV29ParmNroDocumento, out  AV63TidIndModoPublicacao) ;
         AssignAttri("", false, "AV63TidIndModoPublicacao", AV63TidIndModoPublicacao);
         S122 ();
         if (returnInSub) return;
         new retornaurlimagemminiaturaapartirdaorigemdovinculo(context ).execute(  AV93VncCodOrigem, out  AV111UrlArquivoMiniatura, out  AV112PossuiVinculos) ;
         AV108ScrImagemCapaLivro = AV111UrlArquivoMiniatura;
         // Bitmap uses the _GXI URL when AV108ScrImagemCapaLivro is blank after RTrim, otherwise
         // the relative URL of AV108ScrImagemCapaLivro. This first assignment happens before _GXI
         // is refreshed.
         AssignProp("", false, imgavScrimagemcapalivro_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV108ScrImagemCapaLivro)) ? AV115Scrimagemcapalivro_GXI : context.convertURL( context.PathToRelativeUrl( AV108ScrImagemCapaLivro))), true);
         AssignProp("", false, imgavScrimagemcapalivro_Internalname, "SrcSet", context.GetImageSrcSet( AV108ScrImagemCapaLivro), true);
         // After _GXI is refreshed from the thumbnail path, Bitmap and SrcSet are assigned again,
         // so the blank-image case uses the new URL.
         AV115Scrimagemcapalivro_GXI = GXDbFile.PathToUrl( AV111UrlArquivoMiniatura);
         AssignProp("", false, imgavScrimagemcapalivro_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV108ScrImagemCapaLivro)) ? AV115Scrimagemcapalivro_GXI : context.convertURL( context.PathToRelativeUrl( AV108ScrImagemCapaLivro))), true);
         AssignProp("", false, imgavScrimagemcapalivro_Internalname, "SrcSet", context.GetImageSrcSet( AV108ScrImagemCapaLivro), true);
         // Each Jsonclick is a browser confirm() prompt, so the delete and review buttons ask the
         // user before they act.
         bttBotaoeliminar_Jsonclick = "confirm( 'Confirma a eliminação do documento ?')";
         AssignProp("", false, bttBotaoeliminar_Internalname, "Jsonclick", bttBotaoeliminar_Jsonclick, true);
         bttBotaorevisar_Jsonclick = "confirm( 'Confirma marcar ou desmarcar o indicador de revisão do documento ?')";
         AssignProp("", false, bttBotaorevisar_Internalname, "Jsonclick", bttBotaorevisar_Jsonclick, true);
      }

      /// <summary>
      /// Enter handler entry point. It runs E26ON2 and stops if that event set returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E26ON2 */
         E26ON2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The short fields hold values of at most 3 digits (0..999 once validated); the larger
      /// numbers below are int.
      /// </summary>
      private short AV79DoeNroSeqAux ;
      private short AV85UndCodAux ;
      private short AV45ScrNroAreaConhecimentoAnterior ;
      private short AV46ScrNroSubareaConhecimentoAnterior ;
      private short AV27ScrNroAreaConhecimento ;
      private short AV28ScrNroSubareaConhecimento ;
      private short AV75CedNroArtigo ;
      /// <summary>
      /// Parameter document number, copied into AV21ScrNroDocumento by the start event and passed
      /// by ref for the publication mode.
      /// </summary>
      private int AV29ParmNroDocumento ;
      private int AV48DocNro ;
      private int AV74CedNroItem ;
      private int AV87DvoNroVolAux ;
      /// <summary>
      /// Enabled flags for screen controls; 0 disables the control. The start event sets all three
      /// to 0.
      /// </summary>
      private int edtavScrdscchamada_Enabled ;
      private int AV103ScrNroRIAnterior ;
      private int edtavScrnrodocumento_Enabled ;
      private int edtavScrdsctitulo_Enabled ;
      private int AV21ScrNroDocumento ;
      private int AV102ScrNroRepositorioInstitucional ;
      /// <summary>
      /// Decrypted session cookie value, set only on POST.
      /// </summary>
      private string GXKey ;
      private string AV51EvtCodOrigem ;
      private string AV52EvtTipOrigem ;
      private string AV63TidIndModoPublicacao ;
      private string AV93VncCodOrigem ;
      private string AV55HstTipEntidade ;
      /// <summary>
      /// Internal name of the control that should receive focus. It is updated by the start event
      /// and by every failed check.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// The _Internalname fields are the control ids used by cgiGet, AssignProp and
      /// GX_FocusControl.
      /// </summary>
      private string edtavScrtipdocumento_Internalname ;
      private string AV24ScrTipDocumento ;
      private string edtavScrdatinsercao_Internalname ;
      private string cmbavScrinddivulgar_Internalname ;
      private string AV26ScrIndDivulgar ;
      private string edtavScrdscchamada_Internalname ;
      private string AV23ScrDscChamada ;
      private string edtavScrnroareaconhecimentoanterior_Internalname ;
      private string edtavScrnrosubareaconhecimentoanterior_Internalname ;
      private string edtavScrdatinsercaoanterior_Internalname ;
      private string cmbavScrinddivulgaranterior_Internalname ;
      private string AV44ScrIndDivulgarAnterior ;
      private string edtavScrtipdocumentoanterior_Internalname ;
      private string AV47ScrTipDocumentoAnterior ;
      private string edtavScrnrorianterior_Internalname ;
      private string bttBotaoeliminar_Internalname ;
      private string bttBotaoeliminar_Jsonclick ;
      private string bttBotaorevisar_Internalname ;
      private string bttBotaorevisar_Jsonclick ;
      private string edtavScrnrodocumento_Internalname ;
      private string edtavScrdsctitulo_Internalname ;
      private string edtavScrnomareaconhecimento_Internalname ;
      private string edtavScrnomsubareaconhecimento_Internalname ;
      private string edtavScrnomrepositorioinstitucional_Internalname ;
      private string AV22ScrDscTitulo ;
      private string edtavScrnroareaconhecimento_Internalname ;
      private string AV41ScrNomAreaConhecimento ;
      private string edtavScrnrosubareaconhecimento_Internalname ;
      private string AV42ScrNomSubareaConhecimento ;
      private string edtavScrnrorepositorioinstitucional_Internalname ;
      private string AV106ScrNomRepositorioInstitucional ;
      private string imgavScrimagemcapalivro_Internalname ;
      /// <summary>
      /// User code from the access-right call, passed by ref to pgsp029.
      /// </summary>
      private string AV19UsuCod ;
      private string AV32IndPodeModificar ;
      private string AV77IpStation ;
      private string AV54HstCodEstacao ;
      private string AV111UrlArquivoMiniatura ;
      private string AV112PossuiVinculos ;
      /// <summary>
      /// Scratch variable shared by the ref and out calls in the start event.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Hold DateTime.MinValue after a failed date check.
      /// </summary>
      private DateTime AV25ScrDatInsercao ;
      private DateTime AV43ScrDatInsercaoAnterior ;
      /// <summary>
      /// Set by any failed range or date check during the POST read; nothing in these methods
      /// clears it.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Checked after each event or subroutine call; when true, the caller returns at once.
      /// </summary>
      private bool returnInSub ;
      private bool AV33IndHouveErroNoEnter ;
      /// <summary>
      /// Fallback image URL, used when AV108ScrImagemCapaLivro is blank.
      /// </summary>
      private string AV115Scrimagemcapalivro_GXI ;
      private string AV108ScrImagemCapaLivro ;
      /// <summary>
      /// Combo controls whose CurrentValue is kept in step with AV26ScrIndDivulgar and
      /// AV44ScrIndDivulgarAnterior.
      /// </summary>
      private GXCombobox cmbavScrinddivulgar ;
      private GXCombobox cmbavScrinddivulgaranterior ;
   }
}
