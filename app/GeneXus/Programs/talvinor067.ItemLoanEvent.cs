/*
 * Handles the 'LerTombo' event of a loan screen. It reads the item number the operator typed and
 * runs it through a fixed chain of reader, item and category checks. When every check passes, it
 * hands the loan data to pmip014 and checargravartaxalocacao. Each step runs only while the shared
 * flag AV87TemErro is still "N". The first step that sets it to "S" leaves its text in Gx_msg, so
 * the order of the steps decides which message the user sees. Changed values go back to the client
 * through AssignAttri, and the posted grid rows are read through cgiGet so an item already listed
 * is refused. S132 runs on both the success and the error path, and the input fields are reset
 * only after a success.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class talvinor067 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Event routine with no parameters. It works entirely on the page's fields, so its inputs
      /// are whatever the request and earlier events left in AV90TipEmprestimo, AV124ScrTipEntrega,
      /// AV68NroTomboEditado, AV96UsbCod and the confirmation checkbox.
      /// </summary>
      protected void E127O2( )
      {
         /* 'LerTombo' Routine */
         AV87TemErro = "N";
         // Only the three loan types "N", "E" and "D" get past this check. For example, "B" is
         // rejected here even though it is set later for items with status "O", because that
         // change happens after this point.
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV90TipEmprestimo, "N") != 0 && StringUtil.StrCmp(AV90TipEmprestimo, "E") != 0 ) && ! ( StringUtil.StrCmp(AV90TipEmprestimo, "D") == 0 ) )
            {
               AV87TemErro = "S";
               Gx_msg = "Tipo de empréstimo deve ser normal ou especial ou delivery";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // A special loan ("E") cannot use the "Delivery" delivery mode. Delivery is allowed
            // only when the type is normal, or "B" once the item status has been checked.
            if ( StringUtil.StrCmp(AV90TipEmprestimo, "E") == 0 && StringUtil.StrCmp(AV124ScrTipEntrega, "Delivery") == 0 )
            {
               AV87TemErro = "S";
               Gx_msg = "A entrega tipo delivery só pode ser utilizada em empréstimos normais";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV90TipEmprestimo, "E") == 0 )
            {
               // DateTime.MinValue is how an empty date field arrives. For a special loan, a blank
               // return date stops the routine here.
               if ( DateTime.MinValue == AV18DatDevEspecial )
               {
                  AV87TemErro = "S";
                  Gx_msg = "Para empréstimo especial, informe a data da devolução";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // validaleitor writes AV87TemErro and Gx_msg directly. A rejected reader therefore
            // stops every later step without any local assignment, and it may also normalise
            // AV96UsbCod by reference.
            new validaleitor(context ).execute( ref  AV96UsbCod, out  AV87TemErro, out  Gx_msg) ;
            AssignAttri("", false, "AV96UsbCod", AV96UsbCod);
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // Gx_msg is replaced by this call even when the reader is released. Only an "N" in
            // AV52IndLeitorLiberado raises the error.
            new checavalidadeleitor(context ).execute(  AV96UsbCod, out  AV52IndLeitorLiberado, out  Gx_msg) ;
            AssignAttri("", false, "Gx_msg", Gx_msg);
            if ( StringUtil.StrCmp(AV52IndLeitorLiberado, "N") == 0 )
            {
               AV87TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // The item number is zeroed before parsing. A blank or unparseable AV68NroTomboEditado
            // therefore leaves it at 0 and is caught by the "Informe o número do tombo" check
            // below.
            AV67NroTombo = 0;
            AssignAttri("", false, "AV67NroTombo", StringUtil.LTrimStr( (decimal)(AV67NroTombo), 9, 0));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68NroTomboEditado)) )
            {
               new tratanrotomboeditado(context ).execute(  AV68NroTomboEditado, out  AV67NroTombo) ;
               AssignAttri("", false, "AV67NroTombo", StringUtil.LTrimStr( (decimal)(AV67NroTombo), 9, 0));
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            if ( 0 == AV67NroTombo )
            {
               AV87TemErro = "S";
               Gx_msg = "Informe o número do tombo";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // Walks the grid rows posted by the browser to see whether this item number is already
            // listed. The row count comes from the hidden nRC_GXsfl_111 value, so a missing value
            // gives zero rows and skips the loop.
            nRC_GXsfl_111 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_111"), ",", "."));
            nGXsfl_111_fel_idx = 0;
            while ( ( nGXsfl_111_fel_idx < nRC_GXsfl_111 ) )
            {
               // Advances the row index. On the last page it wraps back to 1 once the index passes
               // the records-per-page count. For example, with 10 records per page and the index
               // at 10, the next value is 1 instead of 11.
               nGXsfl_111_fel_idx = ((subGrid_Islastpage==1)&&(nGXsfl_111_fel_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_111_fel_idx+1);
               sGXsfl_111_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1112( ) ;
               // Any row value outside 0 to 999999999 is reported as a bad number and treated as
               // 0. Because item numbers of 0 are rejected earlier, such a row can never match the
               // item being added.
               if ( ( context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROTOMBO");
                  GX_FocusControl = edtavGrdnrotombo_Internalname;
                  wbErr = true;
                  AV43GrdNroTombo = 0;
               }
               else
               {
                  AV43GrdNroTombo = (int)(context.localUtil.CToN( cgiGet(edtavGrdnrotombo_Internalname), ",", "."));
               }
               // An unparseable return date flags the row and stores MinValue. After the loop,
               // AV41GrdDatDevolucaoPrevista holds the date of the last row read, and that value
               // is what garnorex035 receives further down.
               if ( context.localUtil.VCDateTime( cgiGet(edtavGrddatdevolucaoprevista_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução"}), 1, "vGRDDATDEVOLUCAOPREVISTA");
                  GX_FocusControl = edtavGrddatdevolucaoprevista_Internalname;
                  wbErr = true;
                  AV41GrdDatDevolucaoPrevista = (DateTime)(DateTime.MinValue);
               }
               else
               {
                  AV41GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
               }
               cmbavGrdtipemprestimo.Name = cmbavGrdtipemprestimo_Internalname;
               cmbavGrdtipemprestimo.CurrentValue = cgiGet( cmbavGrdtipemprestimo_Internalname);
               AV44GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
               AV42GrdDscTituloMensagem = cgiGet( edtavGrddsctitulomensagem_Internalname);
               /* Check security for each line. */
               CheckSecurityRow7O111( sGXsfl_111_fel_idx) ;
               // A security failure on any row ends the whole routine at once. S132 and the final
               // message handling below are then skipped.
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // A match sets the error but the loop keeps going, so every remaining row is still
               // parsed and security-checked.
               if ( AV67NroTombo == AV43GrdNroTombo )
               {
                  AV87TemErro = "S";
                  Gx_msg = "Tombo já informado";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            // With no posted rows the index is still 0. The grid control properties are then set
            // up for row 1 so later grid code has a valid row context.
            if ( nGXsfl_111_fel_idx == 0 )
            {
               nGXsfl_111_idx = 1;
               sGXsfl_111_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_idx), 4, 0), 4, "0");
               SubsflControlProps_1112( ) ;
            }
            nGXsfl_111_fel_idx = 1;
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // Resolves the item number into its document, unit, sequence, volume and tomo keys,
            // plus its own error flag and message. On error, AV62Mensagem becomes the user
            // message. Otherwise the document title is fetched by document number for later use.
            new garnorex372(context ).execute(  AV67NroTombo, out  AV23Docnro, out  AV5UndCod, out  AV24DoeNroSeq, out  AV35DvoNroVolume, out  AV34DvoNroTomo, out  AV87TemErro, out  AV62Mensagem) ;
            AssignAttri("", false, "AV23Docnro", StringUtil.LTrimStr( (decimal)(AV23Docnro), 6, 0));
            AssignAttri("", false, "AV5UndCod", StringUtil.LTrimStr( (decimal)(AV5UndCod), 3, 0));
            AssignAttri("", false, "AV24DoeNroSeq", StringUtil.LTrimStr( (decimal)(AV24DoeNroSeq), 4, 0));
            AssignAttri("", false, "AV35DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV35DvoNroVolume), 6, 0));
            AssignAttri("", false, "AV34DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV34DvoNroTomo), 2, 0));
            AssignAttri("", false, "AV62Mensagem", AV62Mensagem);
            if ( StringUtil.StrCmp(AV87TemErro, "S") == 0 )
            {
               Gx_msg = AV62Mensagem;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
            else
            {
               new garnorex053(context ).execute( ref  AV23Docnro, ref  AV22DocDesL1Titulo) ;
               AssignAttri("", false, "AV23Docnro", StringUtil.LTrimStr( (decimal)(AV23Docnro), 6, 0));
               AssignAttri("", false, "AV22DocDesL1Titulo", AV22DocDesL1Titulo);
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            /* Using cursor H007O3 */
            pr_default.execute(1, new Object[] {AV23Docnro, AV5UndCod, AV24DoeNroSeq, AV35DvoNroVolume, AV34DvoNroTomo});
            // Takes only the first category row matching the five item keys and then breaks. If no
            // row matches, the AV8, AV13, AV33 and AV36 values keep whatever they held before this
            // call.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A24CaeCod = H007O3_A24CaeCod[0];
               A23DvoNroTomo = H007O3_A23DvoNroTomo[0];
               A22DvoNroVolu = H007O3_A22DvoNroVolu[0];
               A17DoeNroSequ = H007O3_A17DoeNroSequ[0];
               A16UndCod = H007O3_A16UndCod[0];
               A5DocNro = H007O3_A5DocNro[0];
               A27DvoNroTomb = H007O3_A27DvoNroTomb[0];
               A1066CaeIndAcum = H007O3_A1066CaeIndAcum[0];
               n1066CaeIndAcum = H007O3_n1066CaeIndAcum[0];
               A190CaeNom = H007O3_A190CaeNom[0];
               A33DvoCodUnid = H007O3_A33DvoCodUnid[0];
               n33DvoCodUnid = H007O3_n33DvoCodUnid[0];
               A34DvoTipSitu = H007O3_A34DvoTipSitu[0];
               n34DvoTipSitu = H007O3_n34DvoTipSitu[0];
               A390CaeCampo1L = H007O3_A390CaeCampo1L[0];
               A1066CaeIndAcum = H007O3_A1066CaeIndAcum[0];
               n1066CaeIndAcum = H007O3_n1066CaeIndAcum[0];
               A190CaeNom = H007O3_A190CaeNom[0];
               A390CaeCampo1L = H007O3_A390CaeCampo1L[0];
               AV8CaeIndAcumulaQuantidade = A1066CaeIndAcum;
               AssignAttri("", false, "AV8CaeIndAcumulaQuantidade", AV8CaeIndAcumulaQuantidade);
               AV13CaeNom = A190CaeNom;
               AssignAttri("", false, "AV13CaeNom", AV13CaeNom);
               AV33DvoCodUnidadeDepositariaAtual = A33DvoCodUnid;
               AssignAttri("", false, "AV33DvoCodUnidadeDepositariaAtual", StringUtil.LTrimStr( (decimal)(AV33DvoCodUnidadeDepositariaAtual), 3, 0));
               AV36DvoTipSituacaoEntreBibliotecas = A34DvoTipSitu;
               AssignAttri("", false, "AV36DvoTipSituacaoEntreBibliotecas", AV36DvoTipSituacaoEntreBibliotecas);
               // Splits the category's free text field into several flags. Only the confirmation
               // flag is sent back to the client; the others stay on the server side.
               new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  A390CaeCampo1L, out  AV106ValFatMult, out  AV11CaeIndPedeConfirmacaoNoEmprestimo, out  AV9CaeIndArredondar, out  AV12CaeIndPodeReservar, out  AV10CaeIndDispensaAutenticacao, out  AV119CaeIndZeraRenovacaoNaBiblioteca, out  AV121CaeIndQuarentena) ;
               AssignAttri("", false, "AV11CaeIndPedeConfirmacaoNoEmprestimo", AV11CaeIndPedeConfirmacaoNoEmprestimo);
               /* Exit For each command. */
               break;
            }
            pr_default.close(1);
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // An item is refused only when it sits in another depositary unit. A unit code of 0
            // passes. For example, with the user's unit 3, an item at unit 5 gives "…unidade
            // depositária 5", while an item at unit 0 continues.
            if ( ( AV33DvoCodUnidadeDepositariaAtual != AV104UsuCodUnidDepositaria ) )
            {
               if ( ( AV33DvoCodUnidadeDepositariaAtual != 0 ) )
               {
                  AV87TemErro = "S";
                  Gx_msg = "Item atualmente se encontra na unidade depositária "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33DvoCodUnidadeDepositariaAtual), 3, 0));
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // Status "T" blocks the loan. The later "Delivery" check additionally requires status
            // "G", and status "O" changes a normal loan to "B" further down.
            if ( StringUtil.StrCmp(AV36DvoTipSituacaoEntreBibliotecas, "T") == 0 )
            {
               AV87TemErro = "S";
               Gx_msg = "Item se encontra \"Em trânsito\"";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV124ScrTipEntrega, "Delivery") == 0 && StringUtil.StrCmp(AV36DvoTipSituacaoEntreBibliotecas, "G") != 0 )
            {
               AV87TemErro = "S";
               Gx_msg = "Para entregas do tipo delivery, o exemplar deve pertencer a própria biblioteca (Modalidade não prevê empréstimo entre bibliotecas)";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            AV48IndDeveChecarPendencias = "S";
            // Pending checks are skipped for categories that do not accumulate quantity, and for
            // special loans. For example, a normal loan in a category flagged "S" goes through
            // pmip049, which can reject the reader and replace Gx_msg.
            if ( StringUtil.StrCmp(AV8CaeIndAcumulaQuantidade, "N") == 0 || StringUtil.StrCmp(AV90TipEmprestimo, "E") == 0 )
            {
               AV48IndDeveChecarPendencias = "N";
            }
            if ( StringUtil.StrCmp(AV48IndDeveChecarPendencias, "S") == 0 )
            {
               new pmip049(context ).execute( ref  AV96UsbCod, out  AV54IndPodeEmprestar, out  AV98UsbNom, out  AV93TiuCod, out  Gx_msg) ;
               AssignAttri("", false, "AV96UsbCod", AV96UsbCod);
               AssignAttri("", false, "AV98UsbNom", AV98UsbNom);
               AssignAttri("", false, "AV93TiuCod", AV93TiuCod);
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV54IndPodeEmprestar, "N") == 0 )
               {
                  AV87TemErro = "S";
               }
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // Runs whether or not pmip049 ran, so AV93TiuCod here overwrites any value pmip049
            // returned. This value is what garnorex035 receives.
            new retornatipoleitordeleitor(context ).execute(  AV96UsbCod, out  AV93TiuCod) ;
            AssignAttri("", false, "AV93TiuCod", AV93TiuCod);
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // Together with the check further down, this makes the confirmation checkbox valid
            // only when it matches the need. It must be ticked when the category asks for
            // confirmation, and it must stay unticked when neither the category nor the history
            // search requires it.
            if ( StringUtil.StrCmp(AV78ScrIndConfirmarRetirada, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV11CaeIndPedeConfirmacaoNoEmprestimo, "S") == 0 )
               {
                  AV87TemErro = "S";
                  Gx_msg = "A categoria "+StringUtil.Trim( AV13CaeNom)+" pede confirmação no empréstimo. Clique na caixinha de confirmação";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         // Cleared on every call so a history hit from an earlier item cannot count as a reason to
         // allow confirmation for this one.
         AV129IndAtivouPesquisaNoHistorico = false;
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // The history lookup runs only when the reader's withdrawal mode is "H". A prior loan
            // of the same document and volume then requires the confirmation box, and its message
            // is appended to the instruction.
            if ( StringUtil.StrCmp(AV126TiuTipRetiradaExemplares, "H") == 0 )
            {
               new verificaseleitorjaemprestoumesmodocumento(context ).execute(  AV96UsbCod,  AV23Docnro,  AV35DvoNroVolume, out  AV127IndJaEmprestou, out  AV128DscMensagemHistoricoEmprestimo) ;
               AssignAttri("", false, "AV127IndJaEmprestou", AV127IndJaEmprestou);
               AssignAttri("", false, "AV128DscMensagemHistoricoEmprestimo", AV128DscMensagemHistoricoEmprestimo);
               if ( AV127IndJaEmprestou )
               {
                  AV129IndAtivouPesquisaNoHistorico = true;
                  if ( StringUtil.StrCmp(AV78ScrIndConfirmarRetirada, "N") == 0 )
                  {
                     AV87TemErro = "S";
                     Gx_msg = StringUtil.Trim( AV128DscMensagemHistoricoEmprestimo)+". Clique na caixinha de confirmação";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV78ScrIndConfirmarRetirada, "S") == 0 )
            {
               // Example: category flag "N", no history hit and the box ticked gives this error.
               // The same case with a history hit is accepted.
               if ( StringUtil.StrCmp(AV11CaeIndPedeConfirmacaoNoEmprestimo, "N") == 0 && ! AV129IndAtivouPesquisaNoHistorico )
               {
                  AV87TemErro = "S";
                  Gx_msg = "Não pode confirmar a retirada pois a categoria "+StringUtil.Trim( AV13CaeNom)+" não exige e também não ativou pesquisa no histórico dos empréstimos";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         // The first 10 characters of the DATAVERRES setting are turned into a date, which is
         // passed to garnorex035 as AV20DatVeriRes.
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            GXt_char1 = "DATAVERRES";
            new pgsp019(context ).execute( ref  GXt_char1, ref  AV14CfgValCont) ;
            AssignAttri("", false, "AV14CfgValCont", AV14CfgValCont);
            // Substring is 1-based here, so this takes the first 10 characters of the
            // configuration value before converting them to a date.
            AV17DatChar10 = StringUtil.Substring( AV14CfgValCont, 1, 10);
            new pgsp069(context ).execute(  AV17DatChar10, out  AV20DatVeriRes) ;
            AssignAttri("", false, "AV20DatVeriRes", context.localUtil.Format(AV20DatVeriRes, "99/99/99"));
         }
         // A normal loan of an item with status "O" is recorded as type "B". This is done before
         // garnorex035, so that call receives "B".
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV90TipEmprestimo, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV36DvoTipSituacaoEntreBibliotecas, "O") == 0 )
               {
                  AV90TipEmprestimo = "B";
                  AssignAttri("", false, "AV90TipEmprestimo", AV90TipEmprestimo);
               }
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // Counters and the array index are reset before the loan attempt. If garnorex035
            // fails, AV45i stays 0 and no array slot is filled.
            AV74QtdItensEmprestados = 0;
            AssignAttri("", false, "AV74QtdItensEmprestados", StringUtil.LTrimStr( (decimal)(AV74QtdItensEmprestados), 5, 0));
            AV88TemErroItem = "N";
            AV45i = 0;
            AssignAttri("", false, "AV45i", StringUtil.LTrimStr( (decimal)(AV45i), 4, 0));
            // garnorex035 is called through temporaries for the dates and the "LOCAL#" literal. Its
            // by-ref results are copied back into the dates right after the call.
            AV92TipFuncao = "RETIRAR#";
            GXt_char1 = "LOCAL#";
            GXt_dtime3 = AV19DatRetirada;
            GXt_dtime4 = AV41GrdDatDevolucaoPrevista;
            GXt_dtime5 = AV18DatDevEspecial;
            new garnorex035(context ).execute( ref  AV67NroTombo, ref  AV5UndCod, ref  GXt_char1, ref  AV96UsbCod, ref  AV93TiuCod, ref  GXt_dtime3, ref  GXt_dtime4, ref  AV23Docnro, ref  AV24DoeNroSeq, ref  AV35DvoNroVolume, ref  AV34DvoNroTomo, ref  AV20DatVeriRes, ref  AV61IndVinculaLocal, ref  AV103UsuCodResponsavel, ref  AV90TipEmprestimo, ref  GXt_dtime5, ref  AV92TipFuncao, out  AV37EpiTipPrazo, ref  AV49IndEmprestimoComErro, ref  AV62Mensagem) ;
            AV19DatRetirada = GXt_dtime3;
            AV41GrdDatDevolucaoPrevista = GXt_dtime4;
            AV18DatDevEspecial = GXt_dtime5;
            AssignAttri("", false, "AV67NroTombo", StringUtil.LTrimStr( (decimal)(AV67NroTombo), 9, 0));
            AssignAttri("", false, "AV5UndCod", StringUtil.LTrimStr( (decimal)(AV5UndCod), 3, 0));
            AssignAttri("", false, "AV96UsbCod", AV96UsbCod);
            AssignAttri("", false, "AV93TiuCod", AV93TiuCod);
            AssignAttri("", false, "AV19DatRetirada", context.localUtil.TToC( AV19DatRetirada, 10, 5, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV23Docnro", StringUtil.LTrimStr( (decimal)(AV23Docnro), 6, 0));
            AssignAttri("", false, "AV24DoeNroSeq", StringUtil.LTrimStr( (decimal)(AV24DoeNroSeq), 4, 0));
            AssignAttri("", false, "AV35DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV35DvoNroVolume), 6, 0));
            AssignAttri("", false, "AV34DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV34DvoNroTomo), 2, 0));
            AssignAttri("", false, "AV20DatVeriRes", context.localUtil.Format(AV20DatVeriRes, "99/99/99"));
            AssignAttri("", false, "AV61IndVinculaLocal", AV61IndVinculaLocal);
            AssignAttri("", false, "AV103UsuCodResponsavel", AV103UsuCodResponsavel);
            AssignAttri("", false, "AV90TipEmprestimo", AV90TipEmprestimo);
            AssignAttri("", false, "AV18DatDevEspecial", context.localUtil.TToC( AV18DatDevEspecial, 10, 5, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV49IndEmprestimoComErro", AV49IndEmprestimoComErro);
            AssignAttri("", false, "AV62Mensagem", AV62Mensagem);
            // From here the result of garnorex035 decides the outcome. On error its message is
            // shown. On success the remaining calls run in a fixed order: sequence number, key
            // refresh, renewal count, delivery type, loan data, then fee check.
            if ( StringUtil.StrCmp(AV49IndEmprestimoComErro, "S") == 0 )
            {
               AV87TemErro = "S";
               Gx_msg = AV62Mensagem;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
            else
            {
               // A sequence number is obtained only while the field is 0. Once set, later
               // successful loans reuse it for as long as the field keeps that value.
               if ( 0 == AV38EptNroSequencia )
               {
                  new pmip016(context ).execute(  AV19DatRetirada,  AV96UsbCod,  AV103UsuCodResponsavel, out  AV38EptNroSequencia) ;
                  AssignAttri("", false, "AV38EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV38EptNroSequencia), 10, 0));
               }
               // The unit, sequence, volume, tomo and reader are passed by reference, so the
               // values sent to pmip014 below are the ones this call leaves behind.
               new garnorex248(context ).execute(  AV23Docnro, ref  AV5UndCod, ref  AV24DoeNroSeq, ref  AV35DvoNroVolume, ref  AV34DvoNroTomo, ref  AV96UsbCod) ;
               AssignAttri("", false, "AV5UndCod", StringUtil.LTrimStr( (decimal)(AV5UndCod), 3, 0));
               AssignAttri("", false, "AV24DoeNroSeq", StringUtil.LTrimStr( (decimal)(AV24DoeNroSeq), 4, 0));
               AssignAttri("", false, "AV35DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV35DvoNroVolume), 6, 0));
               AssignAttri("", false, "AV34DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV34DvoNroTomo), 2, 0));
               AssignAttri("", false, "AV96UsbCod", AV96UsbCod);
               GXt_char1 = "ZERA";
               // The local temporary carries the literal "ZERA" into the by-reference parameter.
               // The returned AV75QtdRenovAux is only pushed to the client.
               new garnorex224(context ).execute( ref  AV67NroTombo, ref  AV5UndCod, ref  GXt_char1, ref  AV75QtdRenovAux) ;
               AssignAttri("", false, "AV67NroTombo", StringUtil.LTrimStr( (decimal)(AV67NroTombo), 9, 0));
               AssignAttri("", false, "AV5UndCod", StringUtil.LTrimStr( (decimal)(AV5UndCod), 3, 0));
               AssignAttri("", false, "AV75QtdRenovAux", StringUtil.LTrimStr( (decimal)(AV75QtdRenovAux), 2, 0));
               // Delivery is saved as type "D" only now, after garnorex035 has checked the loan under
               // its normal or "B" type.
               if ( StringUtil.StrCmp(AV124ScrTipEntrega, "Delivery") == 0 )
               {
                  AV90TipEmprestimo = "D";
                  AssignAttri("", false, "AV90TipEmprestimo", AV90TipEmprestimo);
               }
               // Receives the final loan type, which may now be "D". The volume is narrowed to
               // short for this call only.
               new pmip014(context ).execute(  AV101UsuCodCorr,  AV96UsbCod,  AV67NroTombo,  AV23Docnro,  AV5UndCod,  AV24DoeNroSeq,  (short)(AV35DvoNroVolume),  AV34DvoNroTomo,  AV19DatRetirada,  AV41GrdDatDevolucaoPrevista,  AV37EpiTipPrazo,  AV38EptNroSequencia,  AV90TipEmprestimo) ;
               // Runs after pmip014 with the same document, item, unit, reader, withdrawal date
               // and current user.
               new checargravartaxalocacao(context ).execute(  AV23Docnro,  AV67NroTombo,  AV5UndCod,  AV96UsbCod,  AV19DatRetirada,  AV101UsuCodCorr) ;
            }
         }
         if ( StringUtil.StrCmp(AV87TemErro, "N") == 0 )
         {
            // On success the item always goes to slot 1, stored at array index 0. The title is cut
            // to its first 70 characters, so longer titles are stored truncated.
            AV45i = 1;
            AssignAttri("", false, "AV45i", StringUtil.LTrimStr( (decimal)(AV45i), 4, 0));
            AV112VetNroTombo[AV45i-1] = AV67NroTombo;
            AV110VetDatDevolucao[AV45i-1] = AV41GrdDatDevolucaoPrevista;
            AV111VetDscTitulo[AV45i-1] = StringUtil.Substring( AV22DocDesL1Titulo, 1, 70);
            AV113VetTipEmprestimo[AV45i-1] = AV90TipEmprestimo;
         }
         else
         {
            AV45i = 0;
            AssignAttri("", false, "AV45i", StringUtil.LTrimStr( (decimal)(AV45i), 4, 0));
         }
         // S132 runs on both the success and the error path. If it sets returnInSub, the routine
         // ends before the message and field resets below.
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV87TemErro, "S") == 0 )
         {
            // On error only Gx_msg is shown. The typed item number and the checkbox are kept, so
            // the operator can correct them and trigger the event again.
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            // On success the responsible user goes back to the current user, the item field is
            // cleared and the checkbox is unticked, ready for the next item.
            AV103UsuCodResponsavel = AV101UsuCodCorr;
            AssignAttri("", false, "AV103UsuCodResponsavel", AV103UsuCodResponsavel);
            AV68NroTomboEditado = "";
            AssignAttri("", false, "AV68NroTomboEditado", AV68NroTomboEditado);
            AV78ScrIndConfirmarRetirada = "N";
            AssignAttri("", false, "AV78ScrIndConfirmarRetirada", AV78ScrIndConfirmarRetirada);
            // Shows the history message as a warning after a successful loan. AV127IndJaEmprestou
            // is set only when the history lookup runs.
            if ( AV127IndJaEmprestou )
            {
               GX_msglist.addItem("Atenção: "+AV128DscMensagemHistoricoEmprestimo);
            }
         }
      }

   }
}
