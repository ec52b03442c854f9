/*
 * Event handlers for a page that edits one document, identified by AV18ParmNroDocumento. E121F2
 * looks up the operator's permission into AV16IndPodeModificar and the document's MARC material
 * code into AV79TidCodMaterialMarc, then shows the panel matching that code. E131F2 loads the
 * stored field 008 value once, guarded by AV29ScrIndPrimeiraVez. E141F2 reads the permission and
 * the material code when the user confirms, validates the input and saves field 008. E161F2 and
 * E171F2 navigate away. A subroutine or popup close sets returnInSub, and callers check it to stop
 * the rest of a handler.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class sysara : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the operator code for right "DIR0022", then asks pgsp029 for "DIR0023". The result
      /// in AV16IndPodeModificar is what E141F2 later requires to be "S" before saving.
      /// </summary>
      protected void E121F2( )
      {
         new validaacessoaodireito(context ).execute(  "DIR0022", out  AV43UsuCod) ;
         GXt_char1 = "DIR0023" ;
         // GXt_char1 carries the "DIR0023" literal because pgsp029 takes every argument by ref.
         // The call may therefore overwrite both AV43UsuCod and GXt_char1.
         new pgsp029(context ).execute( ref  AV43UsuCod, ref  GXt_char1, ref  AV16IndPodeModificar) ;
         AssignAttri("", false, "AV16IndPodeModificar", AV16IndPodeModificar);
         // The control bound to AV29ScrIndPrimeiraVez is hidden, but its value still drives the
         // one-time load in E131F2.
         edtavScrindprimeiravez_Visible = 0;
         AssignProp("", false, edtavScrindprimeiravez_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavScrindprimeiravez_Visible), 5, 0), true);
         new retornatipomaterialmarcdodocumento(context ).execute(  AV18ParmNroDocumento, out  AV79TidCodMaterialMarc) ;
         AssignAttri("", false, "AV79TidCodMaterialMarc", AV79TidCodMaterialMarc);
         // All seven panels are hidden first, so a material code matching none of the tests,
         // including an empty one, leaves every panel hidden.
         divQuadro2livro_Visible = 0;
         AssignProp("", false, divQuadro2livro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2livro_Visible), 5, 0), true);
         divQuadro2com_Visible = 0;
         AssignProp("", false, divQuadro2com_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2com_Visible), 5, 0), true);
         divQuadro2map_Visible = 0;
         AssignProp("", false, divQuadro2map_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2map_Visible), 5, 0), true);
         divQuadro2per_Visible = 0;
         AssignProp("", false, divQuadro2per_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2per_Visible), 5, 0), true);
         divQuadro2mus_Visible = 0;
         AssignProp("", false, divQuadro2mus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2mus_Visible), 5, 0), true);
         divQuadro2vis_Visible = 0;
         AssignProp("", false, divQuadro2vis_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2vis_Visible), 5, 0), true);
         divQuadro2mis_Visible = 0;
         AssignProp("", false, divQuadro2mis_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2mis_Visible), 5, 0), true);
         // Each test compares the whole code, and at most one branch runs. For example, "MAP"
         // makes only divQuadro2map visible.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "LIV") == 0 )
         {
            divQuadro2livro_Visible = 1;
            AssignProp("", false, divQuadro2livro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2livro_Visible), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "COM") == 0 )
            {
               divQuadro2com_Visible = 1;
               AssignProp("", false, divQuadro2com_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2com_Visible), 5, 0), true);
            }
            else
            {
               if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MAP") == 0 )
               {
                  divQuadro2map_Visible = 1;
                  AssignProp("", false, divQuadro2map_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2map_Visible), 5, 0), true);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "PER") == 0 )
                  {
                     divQuadro2per_Visible = 1;
                     AssignProp("", false, divQuadro2per_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2per_Visible), 5, 0), true);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MUS") == 0 )
                     {
                        divQuadro2mus_Visible = 1;
                        AssignProp("", false, divQuadro2mus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2mus_Visible), 5, 0), true);
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "VIS") == 0 )
                        {
                           divQuadro2vis_Visible = 1;
                           AssignProp("", false, divQuadro2vis_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2vis_Visible), 5, 0), true);
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MIS") == 0 )
                           {
                              divQuadro2mis_Visible = 1;
                              AssignProp("", false, divQuadro2mis_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divQuadro2mis_Visible), 5, 0), true);
                           }
                        }
                     }
                  }
               }
            }
         }
         // S112 runs only after panel visibility is settled. If it sets returnInSub, the handler
         // ends here.
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads only while the flag is "S". The flag is set to "N" before the load, so later calls
      /// skip it even if S122 stops the handler.
      /// </summary>
      protected void E131F2( )
      {
         if ( StringUtil.StrCmp(AV29ScrIndPrimeiraVez, "S") == 0 )
         {
            AV29ScrIndPrimeiraVez = "N";
            AssignAttri("", false, "AV29ScrIndPrimeiraVez", AV29ScrIndPrimeiraVez);
            // Fetches the stored field 008 value for the document into AV44ValCampo008 before S122
            // runs.
            new retornacampo008dedocumento(context ).execute(  AV18ParmNroDocumento, out  AV44ValCampo008) ;
            AssignAttri("", false, "AV44ValCampo008", AV44ValCampo008);
            S122 ();
            if (returnInSub) return;
         }
      }

      public void GXEnter( )
      {
         E141F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Validation is chained through AV39TemErro: each check runs only while it is still "N". The
      /// message left in AV17MsgDebug therefore comes from the first failing check, and nothing is
      /// saved.
      /// </summary>
      protected void E141F2( )
      {
         AV39TemErro = "N";
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV16IndPodeModificar, "S") != 0 )
            {
               AV39TemErro = "S";
               AV17MsgDebug = "Operador sem permissão para modificar documentos";
               AssignAttri("", false, "AV17MsgDebug", AV17MsgDebug);
            }
         }
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            // RTrim makes a code made only of spaces count as missing, the same as an empty one.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV79TidCodMaterialMarc)) )
            {
               AV39TemErro = "S";
               AV17MsgDebug = "É obrigatório informar o código de material MARC na tabela de tipo de documentos";
               AssignAttri("", false, "AV17MsgDebug", AV17MsgDebug);
            }
         }
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            // The language is validated only when one is given. validaidiomacodigomarc writes both
            // AV39TemErro and AV17MsgDebug, so its verdict decides whether saving continues.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21ScrCodIdioma)) )
            {
               new validaidiomacodigomarc(context ).execute(  AV21ScrCodIdioma, out  AV39TemErro, out  AV17MsgDebug) ;
               AssignAttri("", false, "AV17MsgDebug", AV17MsgDebug);
            }
         }
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            // S132 runs before field 008 is built from AV67SdtRolEntradasCampo008. If S132 sets
            // returnInSub, nothing is saved and no message is added.
            S132 ();
            if (returnInSub) return;
            new montacampo008dedocumento(context ).execute( out  AV44ValCampo008,  AV67SdtRolEntradasCampo008) ;
            AssignAttri("", false, "AV44ValCampo008", AV44ValCampo008);
            // The built field 008 value is stored as a document complement under system code
            // "TAG008".
            AV8CmdCodSistema = "TAG008";
            new gravacomplementodocumento(context ).execute(  AV18ParmNroDocumento,  AV8CmdCodSistema,  AV44ValCampo008) ;
            // The cleared AV62ValConteudo is passed to pmap079 together with "041" and "a" for the
            // same document, after field 008 has been stored.
            AV62ValConteudo = "";
            AssignAttri("", false, "AV62ValConteudo", AV62ValConteudo);
            new pmap079(context ).execute(  AV18ParmNroDocumento,  "041",  "a",  AV62ValConteudo) ;
            GX_msglist.addItem("Registro gravado com sucesso");
         }
         else
         {
            // On failure only the single message from the first failing check is shown.
            GX_msglist.addItem(AV17MsgDebug);
         }
      }

      protected void nextLoad( )
      {
      }

      protected void E151F2( )
      {
      }

      protected void E161F2( )
      {
         // When opened as a popup, the page closes with no return values. Otherwise it goes to
         // talvinor003 with the document number.
         if ( StringUtil.StrCmp(AV66ParmTipChamada, "popup") == 0 )
         {
            // Empty return values and metadata are set for the caller. nUserReturn and returnInSub
            // end processing here instead of navigating.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // The document number is the only query argument, URL-encoded.
            CallWebObject(formatLink("talvinor003.aspx") + "?" + UrlEncode("" +AV18ParmNroDocumento));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// The item, sequence, unit and article values are reset to zero, so the target page gets the
      /// document number followed by four zeros.
      /// </summary>
      protected void E171F2( )
      {
         AV42UndCodAux = 0;
         AV13DoeNroSequenciaAux = 0;
         AV7CedNroItem = 0;
         AV6CedNroArtigo = 0;
         // The operator's cataloguing style is read on each call, so a change takes effect the
         // next time this handler runs.
         new retornaestilocatalogacaodooperador(context ).execute(  out  AV14IndEstiloCatalogacao) ;
         // Cataloguing styles 2 and 3 go to belroto with the extra "DOC" argument. Every other
         // style, including unexpected values, goes to melrilor.
         if ( (AV14IndEstiloCatalogacao==2) || (AV14IndEstiloCatalogacao==3) )
         {
            // Argument order is document, unit, sequence, item, article, "DOC". Only this target
            // gets the sixth argument.
            CallWebObject(formatLink("belroto.aspx") + "?" + UrlEncode("" +AV18ParmNroDocumento) + "," + UrlEncode("" +AV42UndCodAux) + "," + UrlEncode("" +AV13DoeNroSequenciaAux) + "," + UrlEncode("" +AV7CedNroItem) + "," + UrlEncode("" +AV6CedNroArtigo) + "," + UrlEncode(StringUtil.RTrim("DOC")));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("melrilor.aspx") + "?" + UrlEncode("" +AV18ParmNroDocumento) + "," + UrlEncode("" +AV42UndCodAux) + "," + UrlEncode("" +AV13DoeNroSequenciaAux) + "," + UrlEncode("" +AV7CedNroItem) + "," + UrlEncode("" +AV6CedNroArtigo));
            context.wjLocDisableFrm = 1;
         }
      }
   }

}
