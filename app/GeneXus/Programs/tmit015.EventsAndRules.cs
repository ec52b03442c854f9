/*
 * Handles the button events and form rules of a page that edits one reader record keyed by
 * A52UsbCod. Delete, navigation and barcode actions gather page fields and hand control to other
 * web objects, either by redirecting or by opening a popup. The address toggles first fill the
 * address fields from a postal-code lookup in S112 and then expand the address panel. ZM4719
 * copies field values into the Z fields. standaloneNotModal and standaloneModal set control
 * states, prompt links and insert-time defaults, and standaloneModal relies on Gx_date, which
 * standaloneNotModal sets.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.WebControls;
using System.Web.UI;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Storage;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs a chain of checks before removing a reader, and each check runs only while
      /// AV66TemErro is still "N". The first check that fails sets AV66TemErro to "S" and leaves
      /// its text in Gx_msg, so only that first message is shown.
      /// </summary>
      protected void E36472( )
      {
         AV66TemErro = "N";
         AssignAttri("", false, "AV66TemErro", AV66TemErro);
         // AV66TemErro was set to "N" just above, so the permission check always runs. Each later
         // block checks the flag again so that it can skip itself once an earlier check has
         // failed.
         if ( StringUtil.StrCmp(AV66TemErro, "N") == 0 )
         {
            // pgsp029 receives the operator variable and the code "DIR0011" by ref and writes
            // AV33IndLiber. Only the value "S" lets the removal continue.
            GXt_char1 = "DIR0011";
            new pgsp029(context ).execute( ref  AV75UsuCodCorr, ref  GXt_char1, ref  AV33IndLiber) ;
            AssignAttri("", false, "AV75UsuCodCorr", AV75UsuCodCorr);
            AssignAttri("", false, "AV33IndLiber", AV33IndLiber);
            if ( StringUtil.StrCmp(AV33IndLiber, "S") != 0 )
            {
               AV66TemErro = "S";
               AssignAttri("", false, "AV66TemErro", AV66TemErro);
               Gx_msg = "Operador sem permissão para eliminar leitor";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV66TemErro, "N") == 0 )
         {
            // Removal needs an existing record, so any mode other than "UPD" (insert or display,
            // for example) stops it with "Selecione um leitor".
            if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
            {
               AV66TemErro = "S";
               AssignAttri("", false, "AV66TemErro", AV66TemErro);
               Gx_msg = "Selecione um leitor";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV66TemErro, "N") == 0 )
         {
            // An active reader (A1004UsbIndAtiv = "S") is refused, so it must be set inactive and
            // saved before it can be removed.
            if ( StringUtil.StrCmp(A1004UsbIndAtiv, "S") == 0 )
            {
               AV66TemErro = "S";
               AssignAttri("", false, "AV66TemErro", AV66TemErro);
               Gx_msg = "O leitor deve estar inativo para ser eliminado";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV66TemErro, "N") == 0 )
         {
            // When every check has passed, the page redirects to apabp091.aspx with six
            // comma-separated, URL-encoded arguments in this order: set code, type code, the
            // literal "INATI", the validity date in parameter format, the reader code and the
            // operator from pgsp029. The target reads them by position, so the order must be kept.
            CallWebObject(formatLink("apabp091.aspx") + "?" + UrlEncode("" +A53SetCod) + "," + UrlEncode(StringUtil.RTrim(A51TiuCod)) + "," + UrlEncode(StringUtil.RTrim("INATI")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A996UsbDatVali)) + "," + UrlEncode(StringUtil.RTrim(A52UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV75UsuCodCorr)));
            context.wjLocDisableFrm = 2;
         }
         else
         {
            // The error branch only queues the stored message and does not leave the page.
            GX_msglist.addItem(Gx_msg);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens valsarix05.aspx in a popup for the current reader. The reader code is trimmed first,
      /// so a code made only of spaces counts as empty and gets the message instead.
      /// </summary>
      protected void E46472( )
      {
         /* 'DoSugLeitura' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A52UsbCod)) )
         {
            context.PopUp(formatLink("valsarix05.aspx") + "?" + UrlEncode(StringUtil.RTrim(A52UsbCod)), new Object[]{"A52UsbCod"});
         }
         else
         {
            GX_msglist.addItem("Selecione um leitor");
            return  ;
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens talvinor070.aspx in a popup with the fixed first argument "AD" followed by the
      /// reader code.
      /// </summary>
      protected void E47472( )
      {
         /* Botaoaverastatusleitor_Click Routine */
         context.PopUp(formatLink("talvinor070.aspx") + "?" + UrlEncode(StringUtil.RTrim("AD")) + "," + UrlEncode(StringUtil.RTrim(A52UsbCod)), new Object[]{"","A52UsbCod"});
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Navigation starts from the current reader code. garnorex286 handles "PRIMEIRO"/"PROXIMO" and
      /// garnorex287 handles "ANTERIOR"/"ULTIMO". Each one rewrites AV71UsbCodNavegar in place, and the
      /// page then reloads itself on the returned code.
      /// </summary>
      protected void E37472( )
      {
         /* 'DoPrimeiro' Routine */
         AV71UsbCodNavegar = A52UsbCod;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         GXt_char1 = "PRIMEIRO";
         // garnorex286 gets the code and the action word by ref and writes the target code back
         // into AV71UsbCodNavegar. The second AssignAttri sends that new value to the client
         // before the redirect.
         new garnorex286(context ).execute( ref  AV71UsbCodNavegar, ref  GXt_char1) ;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV71UsbCodNavegar)));
         context.wjLocDisableFrm = 1;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Same flow as 'DoPrimeiro', but with "PROXIMO" passed to garnorex286.
      /// </summary>
      protected void E38472( )
      {
         /* 'DoProximo' Routine */
         AV71UsbCodNavegar = A52UsbCod;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         GXt_char1 = "PROXIMO";
         new garnorex286(context ).execute( ref  AV71UsbCodNavegar, ref  GXt_char1) ;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV71UsbCodNavegar)));
         context.wjLocDisableFrm = 1;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Same flow as 'DoPrimeiro', but with "ANTERIOR" passed to garnorex287.
      /// </summary>
      protected void E39472( )
      {
         /* 'DoAnterior' Routine */
         AV71UsbCodNavegar = A52UsbCod;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         GXt_char1 = "ANTERIOR";
         new garnorex287(context ).execute( ref  AV71UsbCodNavegar, ref  GXt_char1) ;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV71UsbCodNavegar)));
         context.wjLocDisableFrm = 1;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Same flow as 'DoPrimeiro', but with "ULTIMO" passed to garnorex287.
      /// </summary>
      protected void E40472( )
      {
         /* 'DoUltimo' Routine */
         AV71UsbCodNavegar = A52UsbCod;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         GXt_char1 = "ULTIMO";
         new garnorex287(context ).execute( ref  AV71UsbCodNavegar, ref  GXt_char1) ;
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV71UsbCodNavegar)));
         context.wjLocDisableFrm = 1;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens quariren057.aspx for the current reader. It passes the code produced by pgsp179
      /// rather than the raw A52UsbCod, together with the origin "EMPRESTI".
      /// </summary>
      protected void E41472( )
      {
         /* 'DoBntCodBarras' Routine */
         AV53OrigemReservas = "EMPRESTI";
         // pgsp179 takes the reader code and the mode "C" and returns its result through the out
         // parameter AV70UsbCodCriptografado.
         new pgsp179(context ).execute(  A52UsbCod,  "C", out  AV70UsbCodCriptografado) ;
         context.PopUp(formatLink("quariren057.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV70UsbCodCriptografado)) + "," + UrlEncode(StringUtil.RTrim(AV53OrigemReservas)), new Object[]{});
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Runs the postal-code lookup in S112 and then expands the address panel: it makes the panel
      /// visible, switches the button class to "MultiAcervo_MenosFiltros" and sets
      /// AV108EnderecoEstaExpandido to true. E43472 has the same body for the second toggle button.
      /// </summary>
      protected void E42472( )
      {
         /* Enderecotoggle_Click Routine */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
         else
         {
            divTableendereco_Visible = 1;
            AssignProp("", false, divTableendereco_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableendereco_Visible), 5, 0), true);
            bttEnderecotoggle_Class = "MultiAcervo_MenosFiltros";
            AssignProp("", false, bttEnderecotoggle_Internalname, "Class", bttEnderecotoggle_Class, true);
            AV108EnderecoEstaExpandido = true;
            AssignAttri("", false, "AV108EnderecoEstaExpandido", AV108EnderecoEstaExpandido);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Same steps as E42472: lookup through S112, then expand the address panel.
      /// </summary>
      protected void E43472( )
      {
         /* Bttenderecotoggleexpand_Click Routine */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
         else
         {
            divTableendereco_Visible = 1;
            AssignProp("", false, divTableendereco_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableendereco_Visible), 5, 0), true);
            bttEnderecotoggle_Class = "MultiAcervo_MenosFiltros";
            AssignProp("", false, bttEnderecotoggle_Internalname, "Class", bttEnderecotoggle_Class, true);
            AV108EnderecoEstaExpandido = true;
            AssignAttri("", false, "AV108EnderecoEstaExpandido", AV108EnderecoEstaExpandido);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Looks up the address for A1011UsbNroCep with the ViaCEP JSON web service and copies the
      /// result into the on-screen address variables, not into the record's own fields. It sets
      /// AV108EnderecoEstaExpandido to true whether or not the lookup finds an address.
      /// </summary>
      protected void S112( )
      {
         /* 'BUSCA_ENDERECO_POR_CEP' Routine */
         AV92ValCep = StringUtil.PadL( StringUtil.StringReplace( A1011UsbNroCep, "-", ""), 8, "0");
         AV101Url = "https://viacep.com.br/ws/" + StringUtil.Trim( AV92ValCep) + "/json/";
         AV93HttpClient.AddHeader("Content-Type", "application/json");
         AV93HttpClient.Execute("GET",StringUtil.Trim( AV101Url));
         AV94SdtBuscaCEP = new SdtSdtBuscaCEP(context);
         // The response body is parsed into SdtSdtBuscaCEP. A blank Logradouro after parsing is
         // taken as "not found", so the fields are filled only when that value is present.
         AV94SdtBuscaCEP.FromJSonString(AV93HttpClient.ToString(), null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SdtBuscaCEP.gxTpr_Logradouro)) )
         {
            // Each value is cut to the width of its screen field with the 1-based Substring:
            // street 45, district 25, complement 20, city 25, state 2. For example, a 50-character
            // street keeps its first 45 characters.
            AV95ScrDesEndereco = StringUtil.Substring( AV94SdtBuscaCEP.gxTpr_Logradouro, 1, 45);
            AssignAttri("", false, "AV95ScrDesEndereco", AV95ScrDesEndereco);
            AV96ScrNomBairro = StringUtil.Substring( AV94SdtBuscaCEP.gxTpr_Bairro, 1, 25);
            AssignAttri("", false, "AV96ScrNomBairro", AV96ScrNomBairro);
            AV97ScrUsbDscComplemento = StringUtil.Substring( AV94SdtBuscaCEP.gxTpr_Complemento, 1, 20);
            AssignAttri("", false, "AV97ScrUsbDscComplemento", AV97ScrUsbDscComplemento);
            AV98ScrNomCidade = StringUtil.Substring( AV94SdtBuscaCEP.gxTpr_Localidade, 1, 25);
            AssignAttri("", false, "AV98ScrNomCidade", AV98ScrNomCidade);
            AV99ScrDesUF = StringUtil.Substring( AV94SdtBuscaCEP.gxTpr_Uf, 1, 2);
            AssignAttri("", false, "AV99ScrDesUF", AV99ScrDesUF);
            AV100ScrNomPais = "Brasil";
            AssignAttri("", false, "AV100ScrNomPais", AV100ScrNomPais);
         }
         else
         {
            // On a failed lookup, the message adds the HTTP client's ErrDescription. The address
            // variables keep their previous values.
            GX_msglist.addItem("Não foi possível localizar o endereço pelo CEP informado: " + AV93HttpClient.ErrDescription);
         }
         AV108EnderecoEstaExpandido = true;
         AssignAttri("", false, "AV108EnderecoEstaExpandido", AV108EnderecoEstaExpandido);
      }

      /// <summary>
      /// Copies field values into the matching Z fields. For GX_JID 73 or 0, the values come from
      /// the fetched row in the T00473 buffers at index 0 on update or display, and from the
      /// current A fields on insert.
      /// </summary>
      protected void ZM4719( short GX_JID )
      {
         if ( ( GX_JID == 73 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z56UsbNomSemA = T00473_A56UsbNomSemA[0];
               Z997UsbDesEnde = T00473_A997UsbDesEnde[0];
               Z1006UsbNomBair = T00473_A1006UsbNomBair[0];
               Z1094UsbDscComp = T00473_A1094UsbDscComp[0];
               Z1007UsbNomCida = T00473_A1007UsbNomCida[0];
               Z1001UsbDesUF = T00473_A1001UsbDesUF[0];
               Z1009UsbNomPais = T00473_A1009UsbNomPais[0];
               Z888UsbNom = T00473_A888UsbNom[0];
               Z992UsbDatNasc = T00473_A992UsbDatNasc[0];
               Z1005UsbIndSexo = T00473_A1005UsbIndSexo[0];
               Z991UsbDatCada = T00473_A991UsbDatCada[0];
               Z1011UsbNroCep = T00473_A1011UsbNroCep[0];
               Z1013UsbNroFone = T00473_A1013UsbNroFone[0];
               Z998UsbDesLoca = T00473_A998UsbDesLoca[0];
               Z1014UsbNroFonT = T00473_A1014UsbNroFonT[0];
               Z1017UsbNroRama = T00473_A1017UsbNroRama[0];
               Z1004UsbIndAtiv = T00473_A1004UsbIndAtiv[0];
               Z996UsbDatVali = T00473_A996UsbDatVali[0];
               Z999UsbDesObse = T00473_A999UsbDesObse[0];
               Z1021UsbVerCart = T00473_A1021UsbVerCart[0];
               Z1012UsbNroDigV = T00473_A1012UsbNroDigV[0];
               Z1019UsbTurma = T00473_A1019UsbTurma[0];
               Z995UsbDatUltI = T00473_A995UsbDatUltI[0];
               Z1008UsbNomFoto = T00473_A1008UsbNomFoto[0];
               Z1003UsbEndElet = T00473_A1003UsbEndElet[0];
               Z1000UsbDesSenh = T00473_A1000UsbDesSenh[0];
               Z994UsbDatSusp = T00473_A994UsbDatSusp[0];
               Z53SetCod = T00473_A53SetCod[0];
               Z993UsbDatReno = T00473_A993UsbDatReno[0];
               Z990UsbDatAtua = T00473_A990UsbDatAtua[0];
               Z1010UsbNroCelu = T00473_A1010UsbNroCelu[0];
               Z1015UsbNroIden = T00473_A1015UsbNroIden[0];
               Z1002UsbDscOrga = T00473_A1002UsbDscOrga[0];
               Z58UsbNroCPF = T00473_A58UsbNroCPF[0];
               Z1016UsbNroPIS = T00473_A1016UsbNroPIS[0];
               Z1020UsbValSenh = T00473_A1020UsbValSenh[0];
               Z1095UsbNomPai = T00473_A1095UsbNomPai[0];
               Z1096UsbNomMae = T00473_A1096UsbNomMae[0];
               Z1097UsbNomConj = T00473_A1097UsbNomConj[0];
               Z1108UsbNroUnid = T00473_A1108UsbNroUnid[0];
               Z989UsbCampo1L = T00473_A989UsbCampo1L[0];
               Z51TiuCod = T00473_A51TiuCod[0];
               Z54LtrNro = T00473_A54LtrNro[0];
               Z55SltNro = T00473_A55SltNro[0];
            }
            else
            {
               Z56UsbNomSemA = A56UsbNomSemA;
               Z997UsbDesEnde = A997UsbDesEnde;
               Z1006UsbNomBair = A1006UsbNomBair;
               Z1094UsbDscComp = A1094UsbDscComp;
               Z1007UsbNomCida = A1007UsbNomCida;
               Z1001UsbDesUF = A1001UsbDesUF;
               Z1009UsbNomPais = A1009UsbNomPais;
               Z888UsbNom = A888UsbNom;
               Z992UsbDatNasc = A992UsbDatNasc;
               Z1005UsbIndSexo = A1005UsbIndSexo;
               Z991UsbDatCada = A991UsbDatCada;
               Z1011UsbNroCep = A1011UsbNroCep;
               Z1013UsbNroFone = A1013UsbNroFone;
               Z998UsbDesLoca = A998UsbDesLoca;
               Z1014UsbNroFonT = A1014UsbNroFonT;
               Z1017UsbNroRama = A1017UsbNroRama;
               Z1004UsbIndAtiv = A1004UsbIndAtiv;
               Z996UsbDatVali = A996UsbDatVali;
               Z999UsbDesObse = A999UsbDesObse;
               Z1021UsbVerCart = A1021UsbVerCart;
               Z1012UsbNroDigV = A1012UsbNroDigV;
               Z1019UsbTurma = A1019UsbTurma;
               Z995UsbDatUltI = A995UsbDatUltI;
               Z1008UsbNomFoto = A1008UsbNomFoto;
               Z1003UsbEndElet = A1003UsbEndElet;
               Z1000UsbDesSenh = A1000UsbDesSenh;
               Z994UsbDatSusp = A994UsbDatSusp;
               Z53SetCod = A53SetCod;
               Z993UsbDatReno = A993UsbDatReno;
               Z990UsbDatAtua = A990UsbDatAtua;
               Z1010UsbNroCelu = A1010UsbNroCelu;
               Z1015UsbNroIden = A1015UsbNroIden;
               Z1002UsbDscOrga = A1002UsbDscOrga;
               Z58UsbNroCPF = A58UsbNroCPF;
               Z1016UsbNroPIS = A1016UsbNroPIS;
               Z1020UsbValSenh = A1020UsbValSenh;
               Z1095UsbNomPai = A1095UsbNomPai;
               Z1096UsbNomMae = A1096UsbNomMae;
               Z1097UsbNomConj = A1097UsbNomConj;
               Z1108UsbNroUnid = A1108UsbNroUnid;
               Z989UsbCampo1L = A989UsbCampo1L;
               Z51TiuCod = A51TiuCod;
               Z54LtrNro = A54LtrNro;
               Z55SltNro = A55SltNro;
            }
         }
         // GX_JID -73 copies every field from the current A values. That includes the key
         // Z52UsbCod and the three descriptions TiuDes, LtrNom and SltNom, which the 73/0 branch
         // leaves out.
         if ( GX_JID == -73 )
         {
            Z52UsbCod = A52UsbCod;
            Z56UsbNomSemA = A56UsbNomSemA;
            Z997UsbDesEnde = A997UsbDesEnde;
            Z1006UsbNomBair = A1006UsbNomBair;
            Z1094UsbDscComp = A1094UsbDscComp;
            Z1007UsbNomCida = A1007UsbNomCida;
            Z1001UsbDesUF = A1001UsbDesUF;
            Z1009UsbNomPais = A1009UsbNomPais;
            Z888UsbNom = A888UsbNom;
            Z992UsbDatNasc = A992UsbDatNasc;
            Z1005UsbIndSexo = A1005UsbIndSexo;
            Z991UsbDatCada = A991UsbDatCada;
            Z1011UsbNroCep = A1011UsbNroCep;
            Z1013UsbNroFone = A1013UsbNroFone;
            Z998UsbDesLoca = A998UsbDesLoca;
            Z1014UsbNroFonT = A1014UsbNroFonT;
            Z1017UsbNroRama = A1017UsbNroRama;
            Z1004UsbIndAtiv = A1004UsbIndAtiv;
            Z996UsbDatVali = A996UsbDatVali;
            Z999UsbDesObse = A999UsbDesObse;
            Z1021UsbVerCart = A1021UsbVerCart;
            Z1012UsbNroDigV = A1012UsbNroDigV;
            Z1019UsbTurma = A1019UsbTurma;
            Z995UsbDatUltI = A995UsbDatUltI;
            Z1008UsbNomFoto = A1008UsbNomFoto;
            Z1003UsbEndElet = A1003UsbEndElet;
            Z1000UsbDesSenh = A1000UsbDesSenh;
            Z994UsbDatSusp = A994UsbDatSusp;
            Z53SetCod = A53SetCod;
            Z993UsbDatReno = A993UsbDatReno;
            Z990UsbDatAtua = A990UsbDatAtua;
            Z1010UsbNroCelu = A1010UsbNroCelu;
            Z1015UsbNroIden = A1015UsbNroIden;
            Z1002UsbDscOrga = A1002UsbDscOrga;
            Z58UsbNroCPF = A58UsbNroCPF;
            Z1016UsbNroPIS = A1016UsbNroPIS;
            Z1020UsbValSenh = A1020UsbValSenh;
            Z1095UsbNomPai = A1095UsbNomPai;
            Z1096UsbNomMae = A1096UsbNomMae;
            Z1097UsbNomConj = A1097UsbNomConj;
            Z1108UsbNroUnid = A1108UsbNroUnid;
            Z989UsbCampo1L = A989UsbCampo1L;
            Z51TiuCod = A51TiuCod;
            Z54LtrNro = A54LtrNro;
            Z55SltNro = A55SltNro;
            Z956TiuDes = A956TiuDes;
            Z231LtrNom = A231LtrNom;
            Z916SltNom = A916SltNom;
         }
      }

      /// <summary>
      /// Sets the mode-independent state: four read-only edits, today's date in Gx_date, Gx_BScreen
      /// reset to 0, the four lookup prompt links and the reader's e-mail value.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtTiuDes_Enabled = 0;
         AssignProp("", false, edtTiuDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuDes_Enabled), 5, 0), true);
         edtUsbDatAtua_Enabled = 0;
         AssignProp("", false, edtUsbDatAtua_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatAtua_Enabled), 5, 0), true);
         edtUsbDatSusp_Enabled = 0;
         AssignProp("", false, edtUsbDatSusp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatSusp_Enabled), 5, 0), true);
         edtUsbDatUltI_Enabled = 0;
         AssignProp("", false, edtUsbDatUltI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatUltI_Enabled), 5, 0), true);
         // Gx_date is used by standaloneModal as the default for the registration and update dates
         // on insert.
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // In display mode ("DSP") the prompt links are empty, so the lookups cannot be opened. In
         // every other mode each link opens a selection page that writes its result into the named
         // control, marked IOType 'out'.
         imgprompt_53_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzundep.aspx"+"',["+"{Ctrl:gx.dom.el('"+"SETCOD"+"'), id:'"+"SETCOD"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
         imgprompt_51_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hztipusb.aspx"+"',["+"{Ctrl:gx.dom.el('"+"TIUCOD"+"'), id:'"+"TIUCOD"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
         imgprompt_54_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzlctrab.aspx"+"',["+"{Ctrl:gx.dom.el('"+"LTRNRO"+"'), id:'"+"LTRNRO"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
         // This prompt also sends the current LTRNRO value as input ('in') and receives SLTNRO as
         // output, so its page is opened with the value chosen in the LTRNRO field.
         imgprompt_55_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzsttrab.aspx"+"',["+"{Ctrl:gx.dom.el('"+"LTRNRO"+"'), id:'"+"LTRNRO"+"'"+",IOType:'in'}"+",{Ctrl:gx.dom.el('"+"SLTNRO"+"'), id:'"+"SLTNRO"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
            edtTiuDes_Enabled = 0;
            AssignProp("", false, edtTiuDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuDes_Enabled), 5, 0), true);
            edtUsbDatAtua_Enabled = 0;
            AssignProp("", false, edtUsbDatAtua_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatAtua_Enabled), 5, 0), true);
            edtUsbDatSusp_Enabled = 0;
            AssignProp("", false, edtUsbDatSusp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatSusp_Enabled), 5, 0), true);
            edtUsbDatUltI_Enabled = 0;
            AssignProp("", false, edtUsbDatUltI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatUltI_Enabled), 5, 0), true);
            // The procedure writes its result through an out parameter, so the value preloaded
            // into GXt_char1 is replaced. A1273UsbValEmai then takes the procedure's result for
            // the current reader code.
            GXt_char1 = A1273UsbValEmai;
            new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
            A1273UsbValEmai = GXt_char1;
            AssignAttri("", false, "A1273UsbValEmai", A1273UsbValEmai);
      }

      /// <summary>
      /// Sets the mode-dependent state. On insert it disables the refresh button and fills default
      /// values. Each default is applied only when the field is still empty (0, blank or
      /// DateTime.MinValue) and Gx_BScreen is 0, so values the user typed are never overwritten.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         if ( IsIns( )  && (0==A53SetCod) && ( Gx_BScreen == 0 ) )
         {
            // Set code defaults to 1. n53SetCod is cleared so the field is treated as having a
            // value and not as null.
            A53SetCod = 1;
            n53SetCod = false;
            AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1004UsbIndAtiv)) && ( Gx_BScreen == 0 ) )
         {
            A1004UsbIndAtiv = "S";
            AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
         }
         // The validity date default comes from AV72UsbDatValidade. If that variable is itself
         // still DateTime.MinValue, the field stays empty.
         if ( IsIns( )  && (DateTime.MinValue==A996UsbDatVali) && ( Gx_BScreen == 0 ) )
         {
            A996UsbDatVali = AV72UsbDatValidade;
            AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1005UsbIndSexo)) && ( Gx_BScreen == 0 ) )
         {
            A1005UsbIndSexo = "X";
            AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         }
         // The registration and update dates both default to today, taken from Gx_date.
         if ( IsIns( )  && (DateTime.MinValue==A991UsbDatCada) && ( Gx_BScreen == 0 ) )
         {
            A991UsbDatCada = Gx_date;
            AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         }
         if ( IsIns( )  && (DateTime.MinValue==A990UsbDatAtua) && ( Gx_BScreen == 0 ) )
         {
            A990UsbDatAtua = Gx_date;
            AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
         }
         // The Button34 control is disabled in display mode and enabled in every other mode.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton34_Enabled = 0;
            AssignProp("", false, bttButton34_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton34_Enabled), 5, 0), true);
         }
         else
         {
            bttButton34_Enabled = 1;
            AssignProp("", false, bttButton34_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton34_Enabled), 5, 0), true);
         }
         // A1287UsbAnoVali is the 4-digit year of A996UsbDatVali, taken only in "INS" mode. It
         // runs after the validity default above, so it uses the defaulted date when the user has
         // left that field empty.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )  && ( Gx_BScreen == 0 ) )
         {
            A1287UsbAnoVali = (short)(DateTimeUtil.Year( A996UsbDatVali));
            AssignAttri("", false, "A1287UsbAnoVali", StringUtil.LTrimStr( (decimal)(A1287UsbAnoVali), 4, 0));
         }
      }

   }
}
