/*
 * Creates a new copy of the current document item once an access check passes, and writes the
 * opening markup of one nested layout table. The event handler looks up the item's location, reads
 * the configuration value stored under "VINCLOCUSU" and passes both to
 * checapermissaoacessoaoexemplar. On "S" it gets a number from pmip058, adds one, records the copy
 * through garnorex124 with today's date, marks the document with "S" and opens
 * anavegacaoexemplares.aspx in "INS" mode. Otherwise it opens quariren049.aspx with the returned
 * message. The table writer emits the row and cell only when generating, and delegates to table4
 * in both cases.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.UI;
using System.Web;
namespace GeneXus.Programs {
   public partial class talvinor178 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E201G2( )
      {
         // The volume number is fixed at zero, so the location lookup gets no specific volume.
         AV18DvoNroTomo = 0;
         new retornalocaldeitemdeexemplar(context ).execute(  AV14DocNro,  AV22GrdCodUnidadeDepositaria,  AV38GrdNroExemplar,  AV39GrdNroItem,  AV18DvoNroTomo, out  AV64LocCod) ;
         // The same location code is later passed twice to the permission check, once as
         // AV64LocCod and once as this short copy.
         AV10CodLocalAnterior = (short)(AV64LocCod);
         AssignAttri("", false, "AV10CodLocalAnterior", StringUtil.LTrimStr( (decimal)(AV10CodLocalAnterior), 3, 0));
         GXt_char1 = AV8CfgValConteudo;
         string GXt_codcfg = "VINCLOCUSU"; new pgsp019(context ).execute( ref  GXt_codcfg, ref  GXt_char1) ;
         AV8CfgValConteudo = GXt_char1;
         AssignAttri("", false, "AV8CfgValConteudo", AV8CfgValConteudo);
         // The setting is trimmed and uppercased before use, so stray spaces or lowercase letters
         // in it do not change what is passed on.
         AV132IndVerificaLocal = StringUtil.Upper( StringUtil.Trim( AV8CfgValConteudo));
         new checapermissaoacessoaoexemplar(context ).execute(  AV97UsuCodCorr,  AV22GrdCodUnidadeDepositaria,  AV132IndVerificaLocal,  AV64LocCod,  AV10CodLocalAnterior, out  AV52IndAcessoPermitido, out  AV66MsgErroLocal) ;
         // Only an exact "S" allows the copy; any other result, including an empty one, goes to
         // the error page.
         if ( StringUtil.StrCmp(AV52IndAcessoPermitido, "S") == 0 )
         {
            new pmip058(context ).execute( ref  AV14DocNro, ref  AV22GrdCodUnidadeDepositaria, ref  AV133NroProximoExemplar) ;
            AssignAttri("", false, "AV14DocNro", StringUtil.LTrimStr( (decimal)(AV14DocNro), 6, 0));
            AssignAttri("", false, "AV133NroProximoExemplar", StringUtil.LTrimStr( (decimal)(AV133NroProximoExemplar), 4, 0));
            // The number pmip058 returned is raised by one, so 7 becomes 8, and the client field
            // shows it with four digits.
            AV133NroProximoExemplar = (short)(AV133NroProximoExemplar+1);
            AssignAttri("", false, "AV133NroProximoExemplar", StringUtil.LTrimStr( (decimal)(AV133NroProximoExemplar), 4, 0));
            AV134DatAquisicao = Gx_date;
            new garnorex124(context ).execute(  AV14DocNro,  AV22GrdCodUnidadeDepositaria,  AV38GrdNroExemplar,  AV133NroProximoExemplar,  AV134DatAquisicao,  AV53IndAssumeTomboLivre,  AV97UsuCodCorr) ;
            new gravaindicadormodificacaoemdocumento(context ).execute(  AV14DocNro,  "S") ;
            // Unit, copy and item are zeroed so that the navigation link below carries 0 for each
            // of them.
            AV87UsrCodUnidadeDepositaria = 0;
            AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            AV90UsrNroExemplar = 0;
            AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
            AV91UsrNroItem = 0;
            AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
            CallWebObject(formatLink("anavegacaoexemplares.aspx") + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV87UsrCodUnidadeDepositaria) + "," + UrlEncode(""+AV90UsrNroExemplar) + "," + UrlEncode(""+AV91UsrNroItem) + "," + UrlEncode(StringUtil.RTrim("INS")));
            context.wjLocDisableFrm = 2;
         }
         else
         {
            CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(AV66MsgErroLocal)));
            context.wjLocDisableFrm = 1;
         }
      }

      protected void wb_table3_112_1G2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            wb_table4_115_1G2( true) ;
         }
         else
         {
            // Without generation the nested table still gets its call, so the pass reaches every
            // inner table.
            wb_table4_115_1G2( false) ;
         }
      }
   }

}
