/*
 * These are the server-side event routines of a web page that shows one document, identified by
 * A258DocNro. E193N2 loads the page state: it obtains the user code and a modify flag, resets
 * auxiliary numbers, records the station code, counts links and reads the revision and publication
 * indicators. The click routines either call procedures on the current document or set
 * context.wjLoc to another page, passing numbers in the query string. Navigation routines work in
 * AV17DocNro, let a procedure replace it by reference, then reload timt051.aspx with the result.
 * AV24UsuCodCorr, AV46HstTipEntidade and AV56HstCodEstacao are set in E193N2 and read again by the
 * delete routine's history call.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class timt051 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Calls validaacessoaodireito with "DIR0022", which returns AV24UsuCodCorr. That user code
      /// and "DIR0023" are then passed to pgsp029, which fills AV75IndPodeModificar by reference.
      /// </summary>
      protected void E193N2( )
      {
         new validaacessoaodireito(context ).execute(  "DIR0022", out  AV24UsuCodCorr) ;
         // Each ajax_rsp_assign_attri call sends the variable's current server value to the client
         // under its name. The same step follows almost every assignment and every by-reference
         // call in this class.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
         // GXt_char3 is a scratch variable reused throughout, so that a literal can be passed
         // where a ref parameter is required.
         GXt_char3 = "DIR0023" ;
         new pgsp029(context ).execute( ref  AV24UsuCodCorr, ref  GXt_char3, ref  AV75IndPodeModificar) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75IndPodeModificar", AV75IndPodeModificar);
         // AV41CedNroItem, AV42CedNroArtigo and AV36UndCodAux start at zero and are later placed
         // in the query string built by E263N2.
         AV41CedNroItem = 0 ;
         // Str(value, 6, 0) pads the number to six characters with no decimals, and LTrim removes
         // the leading spaces. A value of 0 therefore reaches the client as "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41CedNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41CedNroItem), 6, 0)));
         AV42CedNroArtigo = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42CedNroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42CedNroArtigo), 4, 0)));
         AV36UndCodAux = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36UndCodAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36UndCodAux), 3, 0)));
         AV55DoeNroSequenciaAux = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55DoeNroSequenciaAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55DoeNroSequenciaAux), 4, 0)));
         GX_FocusControl = edtTidCod_Internalname ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         AV78ValCampo008Nulo = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78ValCampo008Nulo", AV78ValCampo008Nulo);
         // "D" is the entity type that E223N2 later hands to pgsp057 when it records a deletion.
         AV46HstTipEntidade = "D" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46HstTipEntidade", AV46HstTipEntidade);
         GXt_char3 = AV57IpStation ;
         // pgsp071 writes its result into the scratch variable, which is then copied to
         // AV57IpStation.
         new pgsp071(context ).execute( out  GXt_char3) ;
         AV57IpStation = GXt_char3 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57IpStation", AV57IpStation);
         // Substring is 1-based here, so this keeps at most the first 15 characters. The result is
         // the station code sent with the delete history entry.
         AV56HstCodEstacao = StringUtil.Substring( AV57IpStation, 1, 15) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56HstCodEstacao", AV56HstCodEstacao);
         // Replaces the click script of the delete and process buttons with a browser confirm
         // dialog holding the given question.
         bttEliminar_Jsonclick = "confirm( 'Confirma a eliminação do documento ?')" ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttEliminar_Internalname, "Jsonclick", bttEliminar_Jsonclick);
         bttBt_rotear_Jsonclick = "confirm( 'Confirma o processamento ?')" ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBt_rotear_Internalname, "Jsonclick", bttBt_rotear_Jsonclick);
         new retornaestilocatalogacaodooperador(context ).execute( out  AV77IndEstiloCatalogacao) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77IndEstiloCatalogacao", StringUtil.Str( (decimal)(AV77IndEstiloCatalogacao), 1, 0));
         new retornaindicadorrevisaodocumento(context ).execute(  A258DocNro, out  AV65DocIndRevisar) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65DocIndRevisar", AV65DocIndRevisar);
         AV66DscRevisar = "*" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66DscRevisar", AV66DscRevisar);
         // The "*" marker in AV66DscRevisar stays visible only when the document's revision
         // indicator equals "S". Any other value hides the field.
         if ( ! ( StringUtil.StrCmp(AV65DocIndRevisar, "S") == 0 ) )
         {
            edtavDscrevisar_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscrevisar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscrevisar_Visible), 5, 0)));
         }
         new pgsp185(context ).execute( out  AV58IndModeloApresentacao) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58IndModeloApresentacao", AV58IndModeloApresentacao);
         new retornamodopublicacaodedocumento(context ).execute(  A258DocNro, out  AV53TidIndModoPublicacao) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53TidIndModoPublicacao", AV53TidIndModoPublicacao);
         AV49IndOrigem = "L" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49IndOrigem", AV49IndOrigem);
         AV50Orig = "L" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50Orig", AV50Orig);
         // Builds the link origin code from "D" and the trimmed number. For document 1234, Str
         // gives "  1234", Trim gives "1234", and the code becomes "D1234". E373N2 builds it the
         // same way.
         AV54VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54VncCodOrigem", AV54VncCodOrigem);
         // The date window runs from DateTime.MinValue to 100 years after Gx_date, and is passed
         // to the link count below.
         AV71DatCadastramentoInicial = DateTime.MinValue ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71DatCadastramentoInicial", context.localUtil.Format(AV71DatCadastramentoInicial, "99/99/9999"));
         AV70DatCadastramentoFinal = DateTimeUtil.AddYr( Gx_date, 100) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70DatCadastramentoFinal", context.localUtil.Format(AV70DatCadastramentoFinal, "99/99/9999"));
         // Returns both a numeric count and a description. The description becomes the caption of
         // lblQtdvinculos.
         new retornaquantidadetotalvinculos(context ).execute(  AV54VncCodOrigem,  AV71DatCadastramentoInicial,  AV70DatCadastramentoFinal, out  AV62QtdVinculos, out  AV63DscQtdVinculos) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54VncCodOrigem", AV54VncCodOrigem);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71DatCadastramentoInicial", context.localUtil.Format(AV71DatCadastramentoInicial, "99/99/9999"));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70DatCadastramentoFinal", context.localUtil.Format(AV70DatCadastramentoFinal, "99/99/9999"));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62QtdVinculos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62QtdVinculos), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63DscQtdVinculos", AV63DscQtdVinculos);
         lblQtdvinculos_Caption = AV63DscQtdVinculos;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblQtdvinculos_Internalname, "Caption", lblQtdvinculos_Caption);
         // The document number is passed by reference. The description that comes back is shown in
         // a field that is then disabled, so it is read-only on the page.
         new retornachamadadedocumento(context ).execute( ref  A258DocNro, out  AV76DscChamada) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76DscChamada", AV76DscChamada);
         edtavDscchamada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscchamada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscchamada_Enabled), 5, 0)));
      }

      /// <summary>
      /// 'INCLUIREXEMPLAR.CLICK': in "INS" mode it only adds a message. Otherwise it branches on
      /// A871TidIndModo. "N" leads either to talvinor178 or to timt063, chosen by pgsp217's style,
      /// and any other value opens talvinor180 with the document number.
      /// </summary>
      protected void E203N2( )
      {
         /* 'INCLUIREXEMPLAR.CLICK' Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GX_msglist.addItem("Você deve antes completar e confirmar as informações");
         }
         else
         {
            if ( StringUtil.StrCmp(A871TidIndModo, "N") == 0 )
            {
               new pgsp217(context ).execute( out  AV67IndEstiloExemplares) ;
               if ( StringUtil.StrCmp(AV67IndEstiloExemplares, "MODERNO") == 0 )
               {
                  // A fresh SDT is built on each click. Only the document number is set, and unit,
                  // copy, item and duplicate numbers are explicitly zero.
                  AV68SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
                  AV68SdtItemDeDocumento.gxTpr_Nrodocumento = A258DocNro;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV68SdtItemDeDocumento", AV68SdtItemDeDocumento);
                  AV68SdtItemDeDocumento.gxTpr_Nrounidadedepositaria = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV68SdtItemDeDocumento", AV68SdtItemDeDocumento);
                  AV68SdtItemDeDocumento.gxTpr_Nroexemplar = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV68SdtItemDeDocumento", AV68SdtItemDeDocumento);
                  AV68SdtItemDeDocumento.gxTpr_Nroitem = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV68SdtItemDeDocumento", AV68SdtItemDeDocumento);
                  AV68SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV68SdtItemDeDocumento", AV68SdtItemDeDocumento);
                  // The SDT is stored by gravadocumentocorrente before the redirect, and the
                  // redirect URL that follows carries no parameters.
                  new gravadocumentocorrente(context ).execute(  AV68SdtItemDeDocumento) ;
                  context.wjLoc = formatLink("talvinor178.aspx") ;
               }
               else
               {
                  // Unit and sequence are zeroed before pimp022 gets them by reference along with
                  // "PROXIMO". Whatever comes back goes into the URL; for document 10, unit 2 and
                  // sequence 5 the query is "?10,2,5".
                  AV51UndCod = 0;
                  AV52DoeNroSequencia = 0;
                  GXt_char3 = "PROXIMO" ;
                  new pimp022(context ).execute( ref  A258DocNro, ref  AV51UndCod, ref  AV52DoeNroSequencia, ref  GXt_char3) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  context.wjLoc = formatLink("timt063.aspx") + "?" + UrlEncode(""+A258DocNro) + "," + UrlEncode(""+AV51UndCod) + "," + UrlEncode(""+AV52DoeNroSequencia);
               }
            }
            else
            {
               context.wjLoc = formatLink("talvinor180.aspx") + "?" + UrlEncode(""+A258DocNro);
            }
         }
      }

      /// <summary>
      /// Reloads this page for the same document number.
      /// </summary>
      protected void E213N2( )
      {
         /* 'REFRESH.CLICK' Routine */
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+A258DocNro);
      }

      /// <summary>
      /// 'ELIMINAR.CLICK': garnorex110 counts copies for the document over the range 0 to 999. Any
      /// count above zero blocks the deletion and shows a message. Otherwise garnorex111 runs,
      /// pgsp057 records a "DEL" history entry, and the page moves to quariren047.aspx.
      /// </summary>
      protected void E223N2( )
      {
         /* 'ELIMINAR.CLICK' Routine */
         AV44TemErro = "N";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44TemErro", AV44TemErro);
         if ( StringUtil.StrCmp(AV44TemErro, "N") == 0 )
         {
            AV45QtdExemp = 0;
            // GXt_int4 is a short scratch variable for the out parameter, and its value is copied
            // back into AV45QtdExemp.
            GXt_int4 = (short)(AV45QtdExemp);
            new garnorex110(context ).execute( ref  A258DocNro,  0,  999, out  GXt_int4) ;
            AV45QtdExemp = GXt_int4;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            if ( AV45QtdExemp > 0 )
            {
               AV44TemErro = "S";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44TemErro", AV44TemErro);
               // Chooses singular or plural: a count of 1 gives "Este documento possui 1
               // exemplar", and 3 gives "Este documento possui 3 exemplares".
               if ( AV45QtdExemp == 1 )
               {
                  Gx_msg = "Este documento possui " + StringUtil.Trim( StringUtil.Str( (decimal)(AV45QtdExemp), 3, 0)) + " exemplar";
               }
               else
               {
                  Gx_msg = "Este documento possui " + StringUtil.Trim( StringUtil.Str( (decimal)(AV45QtdExemp), 3, 0)) + " exemplares";
               }
            }
         }
         // AV44TemErro becomes "S" only when copies were found, so this branch runs only for a
         // document with a zero count.
         if ( StringUtil.StrCmp(AV44TemErro, "N") == 0 )
         {
            new garnorex111(context ).execute( ref  A258DocNro) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            // A258DocNro still holds the number after garnorex111, so document 42 gives "Apagou
            // documento 42".
            AV64HdeDesAtualizacao = "Apagou documento " + StringUtil.Trim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)) ;
            GXt_char3 = "DEL" ;
            GXt_char2 = " " ;
            // The history entry is written after the delete call. It carries entity type "D", the
            // document number, the user code from E193N2, "DEL", the station code, the description
            // and a single space. All of these are by reference, so they are pushed to the client
            // again afterwards.
            new pgsp057(context ).execute( ref  AV46HstTipEntidade, ref  A258DocNro, ref  AV24UsuCodCorr, ref  GXt_char3, ref  AV56HstCodEstacao, ref  AV64HdeDesAtualizacao, ref  GXt_char2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46HstTipEntidade", AV46HstTipEntidade);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56HstCodEstacao", AV56HstCodEstacao);
            context.wjLoc = formatLink("quariren047.aspx") ;
         }
         else
         {
            // Gx_msg was set in the same branch that set AV44TemErro to "S", so it always holds
            // the copy-count message here.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// 'PROCESSAR.CLICK': runs pmip056 on the current document. The success message is added as
      /// soon as pmip056 returns, whatever it did.
      /// </summary>
      protected void E233N2( )
      {
         /* 'PROCESSAR.CLICK' Routine */
         new pmip056(context ).execute( ref  A258DocNro) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         GX_msglist.addItem("Processamento executado com sucesso");
      }

      protected void E243N2( )
      {
         // Copies the current number into AV17DocNro before opening talvinor163.aspx with it.
         AV17DocNro = A258DocNro;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         context.wjLoc = formatLink("talvinor163.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      protected void E253N2( )
      {
         // Opens timt025.aspx with the current document number.
         context.wjLoc = formatLink("timt025.aspx") + "?" + UrlEncode(""+A258DocNro);
      }

      protected void E263N2( )
      {
         // Clears the auxiliary unit and sequence, then reads the operator's cataloguing style.
         // Style 2 opens belroto.aspx with a sixth parameter "DOC". Any other value opens
         // melrilor.aspx with the same first five parameters.
         AV36UndCodAux = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36UndCodAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36UndCodAux), 3, 0)));
         AV55DoeNroSequenciaAux = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55DoeNroSequenciaAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55DoeNroSequenciaAux), 4, 0)));
         new retornaestilocatalogacaodooperador(context ).execute( out  AV77IndEstiloCatalogacao) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77IndEstiloCatalogacao", StringUtil.Str( (decimal)(AV77IndEstiloCatalogacao), 1, 0));
         if ( AV77IndEstiloCatalogacao == 2 )
         {
            // Parameters are the document number, AV36UndCodAux, AV37DoeNroSeqAux, AV41CedNroItem
            // and AV42CedNroArtigo, in that order, separated by commas.
            context.wjLoc = formatLink("belroto.aspx") + "?" + UrlEncode(""+A258DocNro) + "," + UrlEncode(""+AV36UndCodAux) + "," + UrlEncode(""+AV37DoeNroSeqAux) + "," + UrlEncode(""+AV41CedNroItem) + "," + UrlEncode(""+AV42CedNroArtigo) + "," + UrlEncode(StringUtil.RTrim("DOC"));
         }
         else
         {
            context.wjLoc = formatLink("melrilor.aspx") + "?" + UrlEncode(""+A258DocNro) + "," + UrlEncode(""+AV36UndCodAux) + "," + UrlEncode(""+AV37DoeNroSeqAux) + "," + UrlEncode(""+AV41CedNroItem) + "," + UrlEncode(""+AV42CedNroArtigo);
         }
      }

      /// <summary>
      /// 'VOLTAR.CLICK' leads to the same page that a successful deletion goes to.
      /// </summary>
      protected void E273N2( )
      {
         /* 'VOLTAR.CLICK' Routine */
         context.wjLoc = formatLink("quariren047.aspx") ;
      }

      /// <summary>
      /// 'PRIMEIRO.CLICK' and 'PROXIMO.CLICK' start from the displayed document. garnorex250
      /// receives the direction keyword and replaces AV17DocNro by reference, and the page reloads
      /// with the new value.
      /// </summary>
      protected void E283N2( )
      {
         /* 'PRIMEIRO.CLICK' Routine */
         AV17DocNro = A258DocNro;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         GXt_char3 = "PRIMEIRO" ;
         new garnorex250(context ).execute( ref  AV17DocNro, ref  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      protected void E293N2( )
      {
         /* 'PROXIMO.CLICK' Routine */
         AV17DocNro = A258DocNro;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         GXt_char3 = "PROXIMO" ;
         new garnorex250(context ).execute( ref  AV17DocNro, ref  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      /// <summary>
      /// 'ULTIMO.CLICK' passes AV17DocNro to garnorex199 as it stands, without first copying
      /// A258DocNro into it as 'ANTERIOR.CLICK' does.
      /// </summary>
      protected void E303N2( )
      {
         /* 'ULTIMO.CLICK' Routine */
         GXt_char3 = "ULTIMO" ;
         new garnorex199(context ).execute( ref  AV17DocNro, ref  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      /// <summary>
      /// Same steps as 'PRIMEIRO.CLICK', but calls garnorex199 with "ANTERIOR".
      /// </summary>
      protected void E313N2( )
      {
         /* 'ANTERIOR.CLICK' Routine */
         AV17DocNro = A258DocNro;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         GXt_char3 = "ANTERIOR" ;
         new garnorex199(context ).execute( ref  AV17DocNro, ref  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      protected void E323N2( )
      {
         // Only a zero number is changed. garnorex004 fills AV17DocNro by reference, and the
         // result is lowered by one; a returned 501 reloads the page with 500. A non-zero
         // AV17DocNro is used unchanged.
         if ( 0 == AV17DocNro )
         {
            new garnorex004(context ).execute( ref  AV17DocNro) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
            AV17DocNro = (int)(AV17DocNro-1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         }
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      /// <summary>
      /// 'NOVO.CLICK' reloads this page with document number 0.
      /// </summary>
      protected void E333N2( )
      {
         /* 'NOVO.CLICK' Routine */
         AV17DocNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      protected void E343N2( )
      {
         // garnorex343 replaces AV17DocNro by reference, and the page reloads with whatever number
         // it returns.
         new garnorex343(context ).execute( ref  AV17DocNro) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+AV17DocNro);
      }

      protected void E353N2( )
      {
         // Opens timt088.aspx with the current document number.
         context.wjLoc = formatLink("timt088.aspx") + "?" + UrlEncode(""+A258DocNro);
      }

      /// <summary>
      /// 'DOCINDREVISAO.CLICK': calls alteraindicadorrevisaodocumento on the current document, then
      /// reloads the page with the same number.
      /// </summary>
      protected void E363N2( )
      {
         /* 'DOCINDREVISAO.CLICK' Routine */
         new alteraindicadorrevisaodocumento(context ).execute( ref  A258DocNro) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode(""+A258DocNro);
      }

      /// <summary>
      /// 'CONSULTARVINCULOS.CLICK': rebuilds the "D" origin code, for example "D1234", and asks
      /// whether an internal link exists. "N" opens talvinor318.aspx in a popup. Any other answer
      /// opens talvinor174.aspx and names AV54VncCodOrigem in the popup's object array.
      /// </summary>
      protected void E373N2( )
      {
         /* 'CONSULTARVINCULOS.CLICK' Routine */
         AV54VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54VncCodOrigem", AV54VncCodOrigem);
         GXt_char3 = AV74IndExisteVinculo ;
         new verificaseexistevinculointerno(context ).execute(  AV54VncCodOrigem, out  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54VncCodOrigem", AV54VncCodOrigem);
         AV74IndExisteVinculo = GXt_char3 ;
         if ( StringUtil.StrCmp(AV74IndExisteVinculo, "N") == 0 )
         {
            context.PopUp(formatLink("talvinor318.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV54VncCodOrigem)), new Object[] {});
         }
         else
         {
            context.PopUp(formatLink("talvinor174.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV54VncCodOrigem)), new Object[] {"AV54VncCodOrigem"});
         }
      }

      protected void E383N2( )
      {
         // Does nothing while the document number is zero. Otherwise it opens valsarix55.aspx with
         // the number.
         if ( 0 != A258DocNro )
         {
            context.wjLoc = formatLink("valsarix55.aspx") + "?" + UrlEncode(""+A258DocNro);
         }
      }

   }

}
