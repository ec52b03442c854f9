/*
 * Builds one page of a document result grid for each line number from AV116NroLinhaInicial to
 * AV115NroLinhaFinal, taking the document number, volume number and article number for that line
 * from three parallel arrays. A volume number of 0 takes the whole-document path: one record is
 * read through cursor 0, and authors, subtitle, edition and year are assembled according to the
 * form type in AV128ParTipForm. Any other volume takes the periodical path, which reads cursors 2
 * and 3 and calls garnorex326 and garnorex275 for the title, authors and issue text. Both paths
 * set the call-number text and its link, optionally a link icon from cursor 4, and append an
 * SdtSdtItemDeDocumento to AV167RolLinhasPagina before sendrow_832. When the loop ends, the
 * collected list goes to gravasessaoresultadoconsulta under AV104NomSessaoPagina, unless S143 or
 * S153 sets returnInSub, which makes the method return at once without that save.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Caching;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class alrimex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the column titles by reader language, then fills each requested line and adds it to
      /// the page list. Most assignments are followed by an ajax_rsp_assign_attri or
      /// ajax_rsp_assign_prop call with the same value, so the changed variable or control property
      /// is also written into the AJAX response. Numbers are sent as StringUtil.Str text with a
      /// fixed width and no decimals, left-trimmed.
      /// </summary>
      private void E26EN2( )
      {
         // Only the exact code "ENG" selects the English titles, and every other value, including
         // blank, gets the Portuguese ones. The titles are set once, before the row loop, and stay
         // the same for all rows of the page.
         if ( StringUtil.StrCmp(AV226CodIdiomaLeitor, "ENG") == 0 )
         {
            edtavTiddes_Title = "Material";
            edtavDscedicaoanopublicacao_Title = "Published/Distribuited";
            edtavLinha_Title = "Information";
            edtavChamada_Title = "Call number";
         }
         else
         {
            edtavTiddes_Title = "Material";
            edtavDscedicaoanopublicacao_Title = "Edição/Editora/Ano";
            edtavLinha_Title = "Informações";
            edtavChamada_Title = "Chamada";
         }
         AV58i = AV116NroLinhaInicial ;
         while ( AV58i <= AV115NroLinhaFinal )
         {
            // The line counter is an int narrowed to short here, so the displayed number is
            // correct only while the line number stays within the short range.
            AV114NroLinhaExibida = (short)(AV58i) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV114NroLinhaExibida", StringUtil.LTrim( StringUtil.Str( (decimal)(AV114NroLinhaExibida), 4, 0)));
            // Edition and helper text are cleared for every line, so values from the previous
            // document cannot leak into a line whose path does not set them again.
            AV110NroEdicao = "";
            AV36DocNro = AV209VetDocNro[AV58i-1] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36DocNro), 6, 0)));
            AV50DvoNroVolume = AV211VetNroFasciculo[AV58i-1] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50DvoNroVolume), 6, 0)));
            AV107NroArtigo = AV210VetNroArtigo[AV58i-1] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107NroArtigo), 4, 0)));
            // AV37DocNroChr is the document number formatted to at most six digits and then
            // trimmed.
            AV37DocNroChr = StringUtil.Trim( StringUtil.Str( (decimal)(AV36DocNro), 6, 0)) ;
            AV177TextoAux = "";
            // A volume number of 0 means the line stands for a whole document. Any other value is
            // treated as a volume, issue or article of a periodical and goes to the else branch.
            if ( 0 == AV50DvoNroVolume )
            {
               /* Using cursor H00EN2 */
               pr_default.execute(0, new Object[] {AV36DocNro});
               // Cursor 0 is read with the document number. The loop stops when the cursor reports
               // status 101, which the code treats as no more rows, and it also breaks after the
               // first row, so at most one record per document is used.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A258DocNro = H00EN2_A258DocNro[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  A242DocDesL1Ti = H00EN2_A242DocDesL1Ti[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
                  A863TidCod = H00EN2_A863TidCod[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
                  A235DocCodAuto = H00EN2_A235DocCodAuto[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
                  A234DocCodAssu = H00EN2_A234DocCodAssu[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
                  A868TidDes = H00EN2_A868TidDes[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
                  A871TidIndModo = H00EN2_A871TidIndModo[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
                  A652PerNro = H00EN2_A652PerNro[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
                  n652PerNro = H00EN2_n652PerNro[0] ;
                  A259DocNroPubl = H00EN2_A259DocNroPubl[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259DocNroPubl", A259DocNroPubl);
                  A261DocNroVolu = H00EN2_A261DocNroVolu[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A261DocNroVolu", A261DocNroVolu);
                  A643PerDesLong = H00EN2_A643PerDesLong[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
                  A238DocDesCole = H00EN2_A238DocDesCole[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238DocDesCole", A238DocDesCole);
                  A239DocDesEdic = H00EN2_A239DocDesEdic[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239DocDesEdic", A239DocDesEdic);
                  A232DocAnoEdic = H00EN2_A232DocAnoEdic[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
                  // These fields are read again from the same cursor buffer that was just copied,
                  // so their values do not change.
                  A868TidDes = H00EN2_A868TidDes[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
                  A871TidIndModo = H00EN2_A871TidIndModo[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
                  A643PerDesLong = H00EN2_A643PerDesLong[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
                  // The origin code for this path is "D" followed by the trimmed document number,
                  // for example "D1234" for document 1234. It is set before S143 is called, in the
                  // same way the volume path sets it through pimp031.
                  AV212VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A258DocNro), 6, 0));
                  S143 ();
                  // When S143 sets returnInSub, cursor 0 is closed before leaving, so the cursor
                  // is not left open. The early return also skips the rest of the page and the
                  // session save at the end of the method.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
                  // pmip096 is given the material type code with "SEPARA" and fills, by reference,
                  // the URL-display flag, the two extra field codes, the call-column type and
                  // AV214TidValLocacao. Later steps in this row depend on those outputs.
                  new pmip096(context ).execute(  A863TidCod,  "SEPARA", ref  AV182TidIndExibirUrl, ref  AV179TidCod1CampoAExibir, ref  AV180TidCod2CampoAExibir, ref  AV184TidTipColunaChamada, ref  AV214TidValLocacao) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
                  // The candidate call text is the trimmed subject code and the trimmed author
                  // code joined by two spaces. When both codes are blank the result is just the
                  // two spaces, which the following RTrim check treats as empty.
                  AV45DscChamada = StringUtil.Trim( A234DocCodAssu) + "  " + StringUtil.Trim( A235DocCodAuto);
                  // The call column shows the subject and author codes unless the material type
                  // asks for type "B" or the codes are blank. In either of those cases it shows
                  // the material type description instead. Both choices are cut to 30 characters
                  // and trimmed.
                  if ( StringUtil.StrCmp(AV184TidTipColunaChamada, "B") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV45DscChamada)) )
                  {
                     AV21Chamada = StringUtil.Trim( StringUtil.Substring( AV45DscChamada, 1, 30));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Chamada", AV21Chamada);
                  }
                  else
                  {
                     AV21Chamada = StringUtil.Trim( StringUtil.Substring( A868TidDes, 1, 30));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Chamada", AV21Chamada);
                  }
                  edtavChamada_Linktarget = "_blank";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Linktarget", edtavChamada_Linktarget);
                  // The detail link passes six positional arguments, joined by commas and each
                  // URL-encoded: document number, form type, origin indicator, publication mode,
                  // unit filter and presentation model. The page it opens reads the arguments by
                  // position, so their order must be kept.
                  edtavChamada_Link = formatLink("elneria.aspx") + "?" + UrlEncode("" +AV36DocNro) + "," + UrlEncode(StringUtil.RTrim(AV128ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV81IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(A871TidIndModo)) + "," + UrlEncode("" +AV202UndCodFiltro) + "," + UrlEncode(StringUtil.RTrim(AV77IndModeloApresentacao)) ;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Link", edtavChamada_Link);
                  AV181TidDes = A868TidDes;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV181TidDes", AV181TidDes);
                  AV130PerNro = A652PerNro;
                  // A single space is the "no value" default for both texts. The author and
                  // subtitle checks further down treat it as blank through RTrim.
                  AV100NomAutor = " ";
                  AV29DesSubTitulo = " ";
                  // Form type "A" builds the author list from cursor 1. Form type "M" fills the
                  // author, subtitle, edition, publisher and year through garnorex308 and pmap023
                  // further down. Any other form type leaves both the author and the subtitle
                  // blank.
                  if ( StringUtil.StrCmp(AV128ParTipForm, "A") == 0 )
                  {
                     // AV145PrimAutor marks whether the next author row is the first one, so only
                     // rows after the first get the " ; " separator.
                     AV145PrimAutor = "S";
                     AV13AutorAux = " ";
                     /* Using cursor H00EN3 */
                     pr_default.execute(1, new Object[] {A258DocNro});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A74AutNro = H00EN3_A74AutNro[0] ;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
                        A450FunCod = H00EN3_A450FunCod[0] ;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
                        A177DauTipResp = H00EN3_A177DauTipResp[0] ;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177DauTipResp", A177DauTipResp);
                        A71AutNom = H00EN3_A71AutNom[0] ;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
                        A451FunDesAbre = H00EN3_A451FunDesAbre[0] ;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
                        A71AutNom = H00EN3_A71AutNom[0] ;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
                        A451FunDesAbre = H00EN3_A451FunDesAbre[0] ;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
                        // These display controls are set to disabled inside the author loop, so
                        // the assignments run again for every author row. Nothing in them depends
                        // on the row that was read.
                        edtavDscresultadoexibido_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscresultadoexibido_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscresultadoexibido_Enabled), 5, 0)));
                        edtavNropaginaatual_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNropaginaatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNropaginaatual_Enabled), 5, 0)));
                        edtavQtdpaginas_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavQtdpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavQtdpaginas_Enabled), 5, 0)));
                        edtavDscpaginaumdoggrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaumdoggrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaumdoggrupo_Enabled), 5, 0)));
                        edtavDscpaginadoisdogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginadoisdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginadoisdogrupo_Enabled), 5, 0)));
                        edtavDscpaginatresdogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginatresdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginatresdogrupo_Enabled), 5, 0)));
                        edtavDscpaginaquatrodogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaquatrodogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaquatrodogrupo_Enabled), 5, 0)));
                        edtavDscpaginacincodogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginacincodogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginacincodogrupo_Enabled), 5, 0)));
                        edtavDscpaginaseisdogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaseisdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaseisdogrupo_Enabled), 5, 0)));
                        edtavDscpaginasetedogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginasetedogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginasetedogrupo_Enabled), 5, 0)));
                        edtavDscpaginaoitodogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaoitodogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaoitodogrupo_Enabled), 5, 0)));
                        edtavDscpaginanovedogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginanovedogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginanovedogrupo_Enabled), 5, 0)));
                        edtavDscpaginadezdogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginadezdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginadezdogrupo_Enabled), 5, 0)));
                        edtavNropaginainiciogrupo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNropaginainiciogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNropaginainiciogrupo_Enabled), 5, 0)));
                        edtavNrolinhaexibida_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNrolinhaexibida_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNrolinhaexibida_Enabled), 5, 0)));
                        edtavChamada_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavChamada_Enabled), 5, 0)));
                        edtavLinha_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLinha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLinha_Enabled), 5, 0)));
                        edtavDscedicaoanopublicacao_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscedicaoanopublicacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscedicaoanopublicacao_Enabled), 5, 0)));
                        edtavTiddes_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTiddes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTiddes_Enabled), 5, 0)));
                        edtavDocnro_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocnro_Enabled), 5, 0)));
                        edtavDvonrovolume_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDvonrovolume_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrovolume_Enabled), 5, 0)));
                        edtavNroartigo_Enabled = 0;
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNroartigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNroartigo_Enabled), 5, 0)));
                        // The first author is written alone. Each later author is appended after "
                        // ; ", and when the responsibility type is "S" the abbreviated function
                        // description goes in front of the name, for example "Smith ; ed. Jones".
                        if ( StringUtil.StrCmp(AV145PrimAutor, "S") == 0 )
                        {
                           AV145PrimAutor = "N";
                           AV13AutorAux = A71AutNom;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(A177DauTipResp, "S") == 0 )
                           {
                              AV13AutorAux = StringUtil.Trim( AV13AutorAux) + " ; " + StringUtil.Trim( A451FunDesAbre) + " " + A71AutNom;
                           }
                           else
                           {
                              AV13AutorAux = StringUtil.Trim( AV13AutorAux) + " ; " + A71AutNom;
                           }
                        }
                        // Reading stops as soon as the joined list is longer than 103 characters,
                        // and the list is then cut to 103 characters. For example, a 100-character
                        // list plus " ; Lee" is 106 long, so the loop breaks and the shown text
                        // ends partway through the last name.
                        if ( StringUtil.Len( AV13AutorAux) > 103 )
                        {
                           if (true) break;
                        }
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     // AV13AutorAux starts as a single space, so when the document has no author
                     // rows this test is false and the periodical-based text in the else branch is
                     // used.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AutorAux)) )
                     {
                        AV100NomAutor = StringUtil.Substring( AV13AutorAux, 1, 103);
                     }
                     else
                     {
                        AV39DocNroPub = "";
                        // The issue number gets the "Nr." prefix only when it is neither blank nor
                        // "0", and the volume below gets "v." under the same rule. A value of "0"
                        // therefore prints nothing.
                        if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A259DocNroPubl)) || StringUtil.StrCmp(StringUtil.Trim( A259DocNroPubl), "0") == 0 ) )
                        {
                           AV39DocNroPub = "Nr." + StringUtil.Trim( A259DocNroPubl);
                        }
                        AV42DocNroVolu = "";
                        if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A261DocNroVolu)) || StringUtil.StrCmp(StringUtil.Trim( A261DocNroVolu), "0") == 0 ) )
                        {
                           AV42DocNroVolu = "v." + StringUtil.Trim( A261DocNroVolu);
                        }
                        // The long periodical name is used only when it differs from the
                        // document's title line, so a title that matches the periodical name is
                        // not repeated. When they match, the text starts from the single space
                        // default.
                        if ( StringUtil.StrCmp(A242DocDesL1Ti, A643PerDesLong) != 0 )
                        {
                           AV100NomAutor = A643PerDesLong;
                        }
                        // The parts are joined with single spaces, and only the outer ends are
                        // trimmed afterwards. For example, a name "Revista", issue "12", volume
                        // "0" and collection "Serie" give "Revista Nr.12  Serie", with two spaces
                        // where the empty volume was, and the result is then cut to 103
                        // characters.
                        AV100NomAutor = StringUtil.Trim( AV100NomAutor) + " " + StringUtil.Trim( AV39DocNroPub) + " " + StringUtil.Trim( AV42DocNroVolu) + " " + StringUtil.Trim( A238DocDesCole);
                        AV100NomAutor = StringUtil.Substring( StringUtil.Trim( AV100NomAutor), 1, 103);
                     }
                     // The edition is limited to 10 characters here, while the "M" path allows 40.
                     // The year is shown only when it is positive, so 0 gives an empty year.
                     AV110NroEdicao = StringUtil.Substring( StringUtil.Trim( A239DocDesEdic), 1, 10);
                     if ( A232DocAnoEdic > 0 )
                     {
                        AV11AnoPublicacao = StringUtil.Trim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0));
                     }
                     else
                     {
                        AV11AnoPublicacao = "";
                     }
                     // S153 runs after the edition, year and author values are set. If it sets
                     // returnInSub, cursor 0 is closed and the method returns.
                     S153 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  if ( StringUtil.StrCmp(AV128ParTipForm, "M") == 0 )
                  {
                     // garnorex308 sets AV100NomAutor for this document and form type, which
                     // replaces the single space default.
                     new garnorex308(context ).execute(  A258DocNro,  AV128ParTipForm, out  AV100NomAutor) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128ParTipForm", AV128ParTipForm);
                     // The field and subfield codes go through the GXt_char variables because
                     // pmap023 takes them by reference. AV28CvdValConteudo is overwritten by each
                     // call, so each result is copied out before the next call: the subtitle up to
                     // 100 characters, then the edition, publisher and year up to 40 each.
                     GXt_char3 = "245";
                     GXt_char2 = "b";
                     new pmap023(context ).execute( ref  A258DocNro, ref  GXt_char3, ref  GXt_char2, out  AV28CvdValConteudo, out  AV32DisTipEntidadeExterna, out  AV172ScdCodEntidade) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     AV29DesSubTitulo = StringUtil.Substring( AV28CvdValConteudo, 1, 100);
                     GXt_char3 = "250";
                     GXt_char2 = "a";
                     new pmap023(context ).execute( ref  A258DocNro, ref  GXt_char3, ref  GXt_char2, out  AV28CvdValConteudo, out  AV32DisTipEntidadeExterna, out  AV172ScdCodEntidade) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     AV110NroEdicao = StringUtil.Substring( AV28CvdValConteudo, 1, 40);
                     GXt_char3 = "260";
                     GXt_char2 = "b";
                     new pmap023(context ).execute( ref  A258DocNro, ref  GXt_char3, ref  GXt_char2, out  AV28CvdValConteudo, out  AV32DisTipEntidadeExterna, out  AV172ScdCodEntidade) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     AV101NomEditora = StringUtil.Substring( AV28CvdValConteudo, 1, 40);
                     GXt_char3 = "260";
                     GXt_char2 = "c";
                     new pmap023(context ).execute( ref  A258DocNro, ref  GXt_char3, ref  GXt_char2, out  AV28CvdValConteudo, out  AV32DisTipEntidadeExterna, out  AV172ScdCodEntidade) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     AV11AnoPublicacao = StringUtil.Substring( AV28CvdValConteudo, 1, 40);
                     S153 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  // The description line is built as the title, then " : " and the subtitle when
                  // there is one, then " / " and the authors. With no authors the line ends in
                  // "Title / " with a trailing space, because only the author part is trimmed.
                  AV95Linha = StringUtil.Trim( A242DocDesL1Ti);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29DesSubTitulo)) )
                  {
                     AV95Linha = StringUtil.Trim( AV95Linha) + " : " + StringUtil.Trim( AV29DesSubTitulo);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
                  }
                  AV95Linha = StringUtil.Trim( AV95Linha) + " / " + StringUtil.Trim( AV100NomAutor);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
                  // Each extra field code from pmip096 that is not blank is turned into a field
                  // and subfield by pmip097 and read through pmap023. A value that is not blank is
                  // appended after an HTML line break, so the line can hold up to two extra lines
                  // of text.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179TidCod1CampoAExibir)) )
                  {
                     new pmip097(context ).execute(  AV179TidCod1CampoAExibir, out  AV22CodCampo, out  AV23CodSubcampo) ;
                     new pmap023(context ).execute( ref  A258DocNro, ref  AV22CodCampo, ref  AV23CodSubcampo, out  AV28CvdValConteudo, out  AV32DisTipEntidadeExterna, out  AV172ScdCodEntidade) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28CvdValConteudo)) )
                     {
                        AV95Linha = StringUtil.Trim( AV95Linha) + "<br/>" + StringUtil.Trim( AV28CvdValConteudo);
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180TidCod2CampoAExibir)) )
                  {
                     new pmip097(context ).execute(  AV180TidCod2CampoAExibir, out  AV22CodCampo, out  AV23CodSubcampo) ;
                     new pmap023(context ).execute( ref  A258DocNro, ref  AV22CodCampo, ref  AV23CodSubcampo, out  AV28CvdValConteudo, out  AV32DisTipEntidadeExterna, out  AV172ScdCodEntidade) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28CvdValConteudo)) )
                     {
                        AV95Linha = StringUtil.Trim( AV95Linha) + "<br/>" + StringUtil.Trim( AV28CvdValConteudo);
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
                     }
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Cursor 0 is closed whether the loop ended at the first row or found no row.
               pr_default.close(0);
            }
            else
            {
               // For a volume, pimp031 gives the origin code from the document and volume numbers.
               // It must run before S143, as in the document path. No cursor is open yet, so the
               // early return below has nothing to close.
               new pimp031(context ).execute(  AV36DocNro,  AV50DvoNroVolume, out  AV212VncCodOrigem) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36DocNro), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50DvoNroVolume), 6, 0)));
               S143 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // The literal "Periódico" is the fallback call text when cursor 2 returns no row or
               // the row has an empty abbreviation.
               AV129PerDesAbrevTitulo = "Periódico";
               /* Using cursor H00EN4 */
               pr_default.execute(2, new Object[] {AV36DocNro});
               // Cursor 2 reads the parent document of the volume, and only its first row is used.
               // That row sets the subject and author codes, the periodical abbreviation, the
               // material type, the publication mode and the pmip096 outputs.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A258DocNro = H00EN4_A258DocNro[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  A235DocCodAuto = H00EN4_A235DocCodAuto[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
                  A234DocCodAssu = H00EN4_A234DocCodAssu[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
                  A642PerDesAbre = H00EN4_A642PerDesAbre[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
                  A868TidDes = H00EN4_A868TidDes[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
                  A652PerNro = H00EN4_A652PerNro[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
                  n652PerNro = H00EN4_n652PerNro[0] ;
                  A871TidIndModo = H00EN4_A871TidIndModo[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
                  A863TidCod = H00EN4_A863TidCod[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
                  A642PerDesAbre = H00EN4_A642PerDesAbre[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
                  A868TidDes = H00EN4_A868TidDes[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
                  A871TidIndModo = H00EN4_A871TidIndModo[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
                  AV34DocCodAssunto = A234DocCodAssu;
                  AV35DocCodAutor = A235DocCodAuto;
                  AV129PerDesAbrevTitulo = A642PerDesAbre;
                  AV181TidDes = A868TidDes;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV181TidDes", AV181TidDes);
                  AV130PerNro = A652PerNro;
                  AV183TidIndModoPublicacao = A871TidIndModo;
                  new pmip096(context ).execute(  A863TidCod,  "SEPARA", ref  AV182TidIndExibirUrl, ref  AV179TidCod1CampoAExibir, ref  AV180TidCod2CampoAExibir, ref  AV184TidTipColunaChamada, ref  AV214TidValLocacao) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               // The call text falls back in order: first the subject and author codes, then the
               // periodical abbreviation, then the trimmed document number. For example, if both
               // codes are blank and the abbreviation is blank, document 42 shows "42".
               AV21Chamada = StringUtil.Trim( AV34DocCodAssunto) + "  " + StringUtil.Trim( AV35DocCodAutor);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Chamada", AV21Chamada);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21Chamada)) )
               {
                  AV21Chamada = AV129PerDesAbrevTitulo;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Chamada", AV21Chamada);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21Chamada)) )
               {
                  AV21Chamada = StringUtil.Trim( StringUtil.Str( (decimal)(AV36DocNro), 6, 0));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Chamada", AV21Chamada);
               }
               // The article title and its authors come from garnorex326, which is called with the
               // same form type.
               new garnorex326(context ).execute( ref  AV128ParTipForm, ref  AV36DocNro, ref  AV50DvoNroVolume, ref  AV107NroArtigo, ref  AV49DscTituloArtigo, ref  AV100NomAutor) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128ParTipForm", AV128ParTipForm);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36DocNro), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50DvoNroVolume), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107NroArtigo), 4, 0)));
               // The line for a volume or article is the title and authors returned by
               // garnorex326, joined by " / ". Unlike the document path, no subtitle or extra
               // fields are added.
               AV95Linha = StringUtil.Trim( AV49DscTituloArtigo) + " / " + StringUtil.Trim( AV100NomAutor);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
               /* Using cursor H00EN5 */
               pr_default.execute(3, new Object[] {AV36DocNro, AV50DvoNroVolume});
               // Cursor 3 is read with the document and volume numbers, and only the first
               // matching row is used to build the issue text.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A317DvoNroVolu = H00EN5_A317DvoNroVolu[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
                  A258DocNro = H00EN5_A258DocNro[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  A222DitDatPubl = H00EN5_A222DitDatPubl[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
                  A223DitNroEdic = H00EN5_A223DitNroEdic[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
                  A220DitAnoEdic = H00EN5_A220DitAnoEdic[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
                  A227DitValExte = H00EN5_A227DitValExte[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
                  A224DitNroTomo = H00EN5_A224DitNroTomo[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
                  A225DitNroVolu = H00EN5_A225DitNroVolu[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
                  // These three inputs are reset for every row because garnorex275 takes them by
                  // reference and may change them. With "N" and "S" the item number is left out
                  // and the period is included, and the text it returns in AV61IdItem fills the
                  // edition and year column.
                  AV74IndImprimeNroItem = "N";
                  AV75IndImprimePeriodo = "S";
                  AV44DoeNroSequenciaAux = 0;
                  new garnorex275(context ).execute( ref  A317DvoNroVolu, ref  AV44DoeNroSequenciaAux, ref  A225DitNroVolu, ref  A224DitNroTomo, ref  A227DitValExte, ref  A220DitAnoEdic, ref  A223DitNroEdic, ref  AV183TidIndModoPublicacao, ref  AV61IdItem, ref  AV74IndImprimeNroItem, ref  AV75IndImprimePeriodo) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
                  AV46DscEdicaoAnoPublicacao = AV61IdItem;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               edtavChamada_Linktarget = "_blank";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Linktarget", edtavChamada_Linktarget);
               // The volume link passes seven positional arguments, joined by commas and
               // URL-encoded: document, volume, article, form type, the literal "CONSULTA",
               // publication mode and presentation model. The target page depends on this order.
               edtavChamada_Link = formatLink("quariren056.aspx") + "?" + UrlEncode("" +AV36DocNro) + "," + UrlEncode("" +AV50DvoNroVolume) + "," + UrlEncode("" +AV107NroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV128ParTipForm)) + "," + UrlEncode(StringUtil.RTrim("CONSULTA")) + "," + UrlEncode(StringUtil.RTrim(AV183TidIndModoPublicacao)) + "," + UrlEncode(StringUtil.RTrim(AV77IndModeloApresentacao)) ;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Link", edtavChamada_Link);
            }
            // The link icon is first reset to the no-link image, with a tooltip and an empty link,
            // for every row. Only a link record found below replaces these values, so a row
            // without links never shows the previous row's link.
            AV63ImagemParaLinks = "semimagem.png";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Bitmap", context.convertURL( AV63ImagemParaLinks));
            edtavImagemparalinks_Tooltiptext = "Sem links";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Tooltiptext", edtavImagemparalinks_Tooltiptext);
            edtavImagemparalinks_Link = formatLink("");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Link", edtavImagemparalinks_Link);
            AV66IndAchouVinculo = "N";
            // Links are looked up only when the material type's URL flag from pmip096 is "S". In
            // that case only the first link record for the document and volume is used.
            if ( StringUtil.StrCmp(AV182TidIndExibirUrl, "S") == 0 )
            {
               /* Using cursor H00EN6 */
               pr_default.execute(4, new Object[] {AV36DocNro, AV50DvoNroVolume});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A303DviTipArqu = H00EN6_A303DviTipArqu[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
                  A301DviNroItem = H00EN6_A301DviNroItem[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
                  A258DocNro = H00EN6_A258DocNro[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  A300DviNomArqu = H00EN6_A300DviNomArqu[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
                  A299DviDesVinc = H00EN6_A299DviDesVinc[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
                  A302DviNroVinc = H00EN6_A302DviNroVinc[0] ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
                  AV66IndAchouVinculo = "S";
                  AV63ImagemParaLinks = "link.png";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Bitmap", context.convertURL( AV63ImagemParaLinks));
                  // The tooltip is the link description and the file name joined with no
                  // separator. The file name is also used as the link target, which opens in a new
                  // window.
                  edtavImagemparalinks_Tooltiptext = A299DviDesVinc + A300DviNomArqu;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Tooltiptext", edtavImagemparalinks_Tooltiptext);
                  edtavImagemparalinks_Link = formatLink(A300DviNomArqu) ;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Link", edtavImagemparalinks_Link);
                  edtavImagemparalinks_Linktarget = "_blank";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Linktarget", edtavImagemparalinks_Linktarget);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
            }
            // A new item object is made for every line, so each entry added to
            // AV167RolLinhasPagina is a separate object. It stores the document number, the volume
            // as the item number and the article number as the duplicate number, with the
            // depository unit and copy numbers set to 0.
            AV96LinhaRecuperada = new SdtSdtItemDeDocumento(context);
            AV96LinhaRecuperada.gxTpr_Nrodocumento = AV36DocNro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", (Object)(AV96LinhaRecuperada));
            AV96LinhaRecuperada.gxTpr_Nrounidadedepositaria = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", (Object)(AV96LinhaRecuperada));
            AV96LinhaRecuperada.gxTpr_Nroexemplar = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", (Object)(AV96LinhaRecuperada));
            AV96LinhaRecuperada.gxTpr_Nroitem = AV50DvoNroVolume;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", (Object)(AV96LinhaRecuperada));
            AV96LinhaRecuperada.gxTpr_Nroduplicata = AV107NroArtigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", (Object)(AV96LinhaRecuperada));
            // The item is added to the page list before sendrow_832 runs, so the list order
            // follows the order of the displayed rows.
            AV167RolLinhasPagina.Add(AV96LinhaRecuperada, 0);
            sendrow_832( ) ;
            AV58i = (int)(AV58i+1) ;
         }
         // The list of lines built on this page is passed to gravasessaoresultadoconsulta together
         // with the session page name. This step runs only when the loop finishes without an early
         // return.
         new gravasessaoresultadoconsulta(context ).execute( ref  AV104NomSessaoPagina, ref  AV167RolLinhasPagina) ;
      }
   }
}
