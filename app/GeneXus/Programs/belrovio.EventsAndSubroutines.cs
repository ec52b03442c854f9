/*
 * Handles the user events and helper routines of the belrovio web panel. GXEnter re-runs the
 * search by reloading belrovio.aspx with seventeen comma-separated query values, and setparameters
 * reads seventeen positional parameters back, in the same order, into the panel's AV fields. Click
 * events open a document, its links or a linked file in a popup or a new window. The S routines
 * fill link thumbnails, move the retrieved-document arrays to and from the session, format text
 * and set captions. Many values are pushed to the client with AssignAttri and paired with signed
 * hidden hash fields, so the server and client copies move together.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.HttpSession;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class belrovio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the enter action; all of its work is done in E11P82.
      /// </summary>
      public void GXEnter( )
      {
         E11P82( ) ;
         if ( returnInSub )
         {
         }
      }

      /// <summary>
      /// Reloads the panel with every current filter, after first sending a changed search
      /// expression through garnorex366.
      /// </summary>
      protected void E11P82( )
      {
         // Only a new search expression that differs from the current one is run through garnorex366
         // with mode "G". The result is stored back into AV65Expressao1 and pushed to the client.
         if ( StringUtil.StrCmp(AV67ExpressaoNovaBusca, AV65Expressao1) != 0 )
         {
            AV65Expressao1 = AV67ExpressaoNovaBusca;
            new GeneXus.Programs.garnorex366(context ).execute(  "G",  "multiacervo_mih001",  ref  AV65Expressao1) ;
            AssignAttri("", false, "AV65Expressao1", AV65Expressao1);
            // Copying the result back keeps both variables equal, so pressing enter again with the
            // same text skips the call. It also makes the URL below carry the value that
            // garnorex366 returned, not the raw input.
            AV67ExpressaoNovaBusca = AV65Expressao1;
         }
         // The query values are positional and comma-separated, in the order that setparameters
         // reads them at indexes 0 to 16. Strings are right-trimmed and numbers are turned into
         // text before UrlEncode, so adding or moving a value here needs the same change in
         // setparameters.
         CallWebObject(formatLink("belrovio.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV145ScrTidCod)) + "," + UrlEncode("" +AV188UndCodFiltro) + "," + UrlEncode("" +AV103LocCodFiltro) + "," + UrlEncode("" +AV7AnoEdicIni) + "," + UrlEncode("" +AV6AnoEdicFim) + "," + UrlEncode(StringUtil.RTrim(AV75IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV176TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV67ExpressaoNovaBusca)) + "," + UrlEncode(StringUtil.RTrim(AV177TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV66Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV123ParmTipOrdenacao)) + "," + UrlEncode(StringUtil.RTrim(AV9booleana)) + "," + UrlEncode(StringUtil.RTrim(AV179TipPesquisa)) + "," + UrlEncode(StringUtil.RTrim(AV81IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV175TipAcervo)) + "," + UrlEncode(StringUtil.RTrim(AV85IndDeveTerExemplar)) + "," + UrlEncode(StringUtil.RTrim(AV86IndDeveTerVinculo)));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Opens the selected document. Depending on its type and collection, this shows a message, a
      /// popup or a new window.
      /// </summary>
      protected void E16P82( )
      {
         // Marking the load as no longer the first one and setting the advance count before
         // navigating is also done by E17P82. E15P82 does the same but sets a computed count
         // instead of 1.
         AV95IndPrimeiraCarga = "N";
         AssignAttri("", false, "AV95IndPrimeiraCarga", AV95IndPrimeiraCarga);
         AV138QtdPaginasParaAvancar = 1;
         AV206IndMostrarDadosDocumento = true;
         // Only types V01, V02 and V03 that have a non-blank AV193UsbCod suppress the details.
         // Because of RTrim, a code made only of spaces counts as empty and the document opens
         // normally.
         if ( ( StringUtil.StrCmp(AV205TipoDocumento, "V01") == 0 ) || ( StringUtil.StrCmp(AV205TipoDocumento, "V02") == 0 ) || ( StringUtil.StrCmp(AV205TipoDocumento, "V03") == 0 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193UsbCod)) )
            {
               AV206IndMostrarDadosDocumento = false;
               GX_msglist.addItem("Clique na imagem do globo para abrir o documento virtual");
            }
         }
         if ( AV206IndMostrarDadosDocumento )
         {
            // The collection type picks the target. "B" opens a popup with seven values, the last
            // of them a fixed "L". "T" and every other value open a 900 by 900 window.
            if ( StringUtil.StrCmp(AV172TidTipAcervo, "B") == 0 )
            {
               // The Object array names the variables the popup may return into, matching the
               // first six URL values; the fixed "L" has no return slot.
               context.PopUp(formatLink("quariren093.aspx") + "?" + UrlEncode("" +AV30DocNro) + "," + UrlEncode(StringUtil.RTrim(AV171TidIndModoPublicacao)) + "," + UrlEncode("" +AV188UndCodFiltro) + "," + UrlEncode(StringUtil.RTrim(AV92IndModeloApresentacao)) + "," + UrlEncode("" +AV63DvoNroVolume) + "," + UrlEncode("" +AV111NroArtigo) + "," + UrlEncode(StringUtil.RTrim("L")), new Object[] {"AV30DocNro","AV171TidIndModoPublicacao","AV188UndCodFiltro","AV92IndModeloApresentacao","AV63DvoNroVolume","AV111NroArtigo"});
            }
            else if ( StringUtil.StrCmp(AV172TidTipAcervo, "T") == 0 )
            {
               AV203Window.Url = formatLink("quariren101.aspx") + "?" + UrlEncode("" +AV30DocNro) + "," + UrlEncode("" +AV63DvoNroVolume) + "," + UrlEncode("" +AV111NroArtigo);
               // An empty return list means the new window hands no values back to this panel.
               AV203Window.SetReturnParms(new Object[] {});
               AV203Window.Height = 900;
               AV203Window.Width = 900;
               context.NewWindow(AV203Window);
            }
            else
            {
               // Fallback for any collection type other than "B" or "T"; only the document number
               // is passed.
               AV203Window.Url = formatLink("quariren090.aspx") + "?" + UrlEncode("" +AV30DocNro);
               AV203Window.SetReturnParms(new Object[] {});
               AV203Window.Height = 900;
               AV203Window.Width = 900;
               context.NewWindow(AV203Window);
            }
         }
      }

      /// <summary>
      /// Opens talvinor045.aspx for the current origin and article codes. Before that it applies
      /// the same first-load and page-step reset as E16P82.
      /// </summary>
      protected void E17P82( )
      {
         AV95IndPrimeiraCarga = "N";
         AssignAttri("", false, "AV95IndPrimeiraCarga", AV95IndPrimeiraCarga);
         AV138QtdPaginasParaAvancar = 1;
         context.PopUp(formatLink("talvinor045.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV199VncCodOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV200VncCodOrigemArtigo)), new Object[] {});
      }

      /// <summary>
      /// Sets up the link image and the clips icon for one result row.
      /// retornaquantidadevinculosliberados returns the link count, its description, an S/N flag
      /// and an HTTP link count. With flag "N", the cover image for AV25CodTipDoc is used if its
      /// file exists. With flag "S", a thumbnail is made from the first matching stored file.
      /// </summary>
      protected void S144( )
      {
         new GeneXus.Programs.retornaquantidadevinculosliberados(context ).execute(  AV199VncCodOrigem,  AV200VncCodOrigemArtigo, out  AV139QtdVinculos, out  AV58DscQtdVinculos, out  AV98IndTemVinculoParaResultadoConsulta, out  AV214QtdLinksHttp) ;
         AssignAttri("", false, "AV214QtdLinksHttp", StringUtil.LTrimStr( (decimal)(AV214QtdLinksHttp), 4, 0));
         // The hidden hash is a signed token of the formatted value, so it is regenerated each
         // time AV214QtdLinksHttp is assigned.
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINKSHTTP", GetSecureSignedToken( "", context.localUtil.Format( AV214QtdLinksHttp, "ZZZ9"), context));
         if ( StringUtil.StrCmp(AV98IndTemVinculoParaResultadoConsulta, "N") == 0 )
         {
            // The image is hidden first and shown again only if the cover file is found, so a
            // missing file leaves no image on the row.
            edtavImagemvinculos_Visible = 0;
            new GeneXus.Programs.retornacaminhoarquivoeurlparacapatipodocumento(context ).execute(  "TIPO DE DOCUMENTO",  AV25CodTipDoc,  "CAPA DO DOCUMENTO", out  AV10CaminhoImagemCapaDocumento, out  AV191UrlImagemCapaDocumento) ;
            AV69File.Source = AV10CaminhoImagemCapaDocumento;
            if ( AV69File.Exists() )
            {
               AV79ImagemVinculos = AV191UrlImagemCapaDocumento;
               AV223Imagemvinculos_GXI = GXDbFile.PathToUrl( AV191UrlImagemCapaDocumento);
               edtavImagemvinculos_Visible = 1;
            }
         }
         // This count check is separate from the flag. With a count above zero, the clips icon is
         // enabled even when no thumbnail was built.
         if ( AV139QtdVinculos > 0 )
         {
            if ( StringUtil.StrCmp(AV98IndTemVinculoParaResultadoConsulta, "S") == 0 )
            {
               // An empty article code falls back to the origin code, so the cursor is still given
               // two non-empty filter values.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200VncCodOrigemArtigo)) )
               {
                  AV200VncCodOrigemArtigo = AV199VncCodOrigem;
               }
               /* Using cursor H00P88 */
               pr_default.execute(6, new Object[] {AV199VncCodOrigem, AV200VncCodOrigemArtigo});
               // Status 101 ends the cursor. The loop breaks after the first row, so at most one
               // file becomes a thumbnail.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1041VncCodExte = H00P88_A1041VncCodExte[0];
                  A1044VncValCont_Filetype = A1041VncCodExte;
                  A1042VncIndRese = H00P88_A1042VncIndRese[0];
                  A195VncCodOrig = H00P88_A195VncCodOrig[0];
                  A1043VncNomArqu = H00P88_A1043VncNomArqu[0];
                  A1044VncValCont_Filename = A1043VncNomArqu;
                  A1044VncValCont = H00P88_A1044VncValCont[0];
                  // The stored file is opened in the image editor, and its path and URL are kept
                  // for the two naming steps below.
                  AV64EditorImagens.open(A1044VncValCont);
                  AV128PathArquivoTemporario = A1044VncValCont;
                  AV190UrlArquivoTemporario = context.PathToUrl( A1044VncValCont);
                  new GeneXus.Programs.retornanomearquivo(context ).execute(  AV128PathArquivoTemporario, out  AV104NomArquivo, out  AV127PathArquivoMiniatura) ;
                  // The trimmed AV109NomWebSession is prefixed to the returned name. For example,
                  // session "S1" and name "x.jpg" give "S1x.jpg", which is then appended to the
                  // returned folder path.
                  AV104NomArquivo = StringUtil.Trim( AV109NomWebSession) + StringUtil.Trim( AV104NomArquivo);
                  AV127PathArquivoMiniatura = StringUtil.Trim( AV127PathArquivoMiniatura) + StringUtil.Trim( AV104NomArquivo);
                  // Height is passed before width, both cast to int. The thumbnail is written to
                  // the path built above.
                  AV64EditorImagens.resize((int)(AV125ParValAlturaMiniatura), (int)(AV126ParValLarguraMiniatura), AV127PathArquivoMiniatura);
                  // The displayed URL is built the same way, from the file's URL instead of its
                  // path.
                  new GeneXus.Programs.retornanomearquivo(context ).execute(  AV190UrlArquivoTemporario, out  AV104NomArquivo, out  AV189UrlArquivoMiniatura) ;
                  AV104NomArquivo = StringUtil.Trim( AV109NomWebSession) + StringUtil.Trim( AV104NomArquivo);
                  AV189UrlArquivoMiniatura = StringUtil.Trim( AV189UrlArquivoMiniatura) + StringUtil.Trim( AV104NomArquivo);
                  // An empty last error description means the resize raised no error, and the
                  // thumbnail URL becomes the image. Otherwise the flag turns to "N" and the image
                  // is left as it was.
                  if ( StringUtil.StrCmp(AV64EditorImagens.gxTpr_Lasterrordescription, "") == 0 )
                  {
                     AV79ImagemVinculos = AV189UrlArquivoMiniatura;
                     AV223Imagemvinculos_GXI = GXDbFile.PathToUrl( AV189UrlArquivoMiniatura);
                     edtavImagemvinculos_Visible = 1;
                  }
                  else
                  {
                     AV98IndTemVinculoParaResultadoConsulta = "N";
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // The cursor is closed after the loop, both after the break and when no row was
               // found.
               pr_default.close(6);
            }
            imgImagemvinculosclips_Tooltiptext = StringUtil.Trim( AV58DscQtdVinculos) + ". Clique aqui para acesso";
            // Only "ENG" gets the English tooltip; every other language code keeps the Portuguese
            // text.
            if ( StringUtil.StrCmp(AV22CodIdiomaLeitor, "ENG") == 0 )
            {
               imgImagemvinculosclips_Tooltiptext = StringUtil.Trim( AV58DscQtdVinculos) + ". Click here for access";
            }
            imgImagemvinculosclips_Enabled = 1;
            imgImagemvinculosclips_Visible = 1;
         }
         else
         {
            imgImagemvinculosclips_Visible = 0;
         }
         // Virtual types V01 to V03 hide the clips icon even when links exist, in line with
         // E16P82, which does not open these types directly.
         if ( ( StringUtil.StrCmp(AV205TipoDocumento, "V01") == 0 ) || ( StringUtil.StrCmp(AV205TipoDocumento, "V02") == 0 ) || ( StringUtil.StrCmp(AV205TipoDocumento, "V03") == 0 ) )
         {
            imgImagemvinculosclips_Visible = 0;
         }
      }

      /// <summary>
      /// Saves the retrieved results to the session. gravasessaoresultadoconsulta stores the
      /// collection under AV108NomSessaoTotal, which is passed by ref and then sent back to the
      /// client with its hash.
      /// </summary>
      protected void S122( )
      {
         AV142RolLinhasRecuperadas.Clear();
         // The arrays are zero-based while the counter is one-based, hence the AV73i-1 index. With
         // a count of 0 the loop is skipped and an empty list is saved.
         AV73i = 1;
         while ( AV73i <= AV135QtdDocRecu )
         {
            AV100LinhaRecuperada = new SdtSdtItemDeDocumento(context);
            AV100LinhaRecuperada.gxTpr_Nrodocumento = AV195VetDocNro[AV73i-1];
            // Each property change is echoed into the AJAX response, so the client copy of the
            // item follows every step.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100LinhaRecuperada", AV100LinhaRecuperada);
            // The unit and copy numbers are always stored as 0; only the document, issue and
            // article numbers come from the arrays.
            AV100LinhaRecuperada.gxTpr_Nrounidadedepositaria = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100LinhaRecuperada", AV100LinhaRecuperada);
            AV100LinhaRecuperada.gxTpr_Nroexemplar = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100LinhaRecuperada", AV100LinhaRecuperada);
            AV100LinhaRecuperada.gxTpr_Nroitem = AV197VetNroFasciculo[AV73i-1];
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100LinhaRecuperada", AV100LinhaRecuperada);
            AV100LinhaRecuperada.gxTpr_Nroduplicata = AV196VetNroArtigo[AV73i-1];
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100LinhaRecuperada", AV100LinhaRecuperada);
            // A new item is created on each pass, so every entry in the collection is a separate
            // object.
            AV142RolLinhasRecuperadas.Add(AV100LinhaRecuperada, 0);
            AV73i = (int)(AV73i+1);
         }
         new GeneXus.Programs.gravasessaoresultadoconsulta(context ).execute( ref  AV108NomSessaoTotal, ref  AV142RolLinhasRecuperadas) ;
         AssignAttri("", false, "AV108NomSessaoTotal", AV108NomSessaoTotal);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108NomSessaoTotal, "")), context));
      }

      /// <summary>
      /// Reverse of S122. lesessaoresultadoconsulta reloads the collection named by
      /// AV108NomSessaoTotal, and the loop unpacks each item back into the three arrays. The unit
      /// and copy numbers are not restored.
      /// </summary>
      protected void S132( )
      {
         new GeneXus.Programs.lesessaoresultadoconsulta(context ).execute( ref  AV108NomSessaoTotal, ref  AV142RolLinhasRecuperadas) ;
         AssignAttri("", false, "AV108NomSessaoTotal", AV108NomSessaoTotal);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108NomSessaoTotal, "")), context));
         AV73i = 0;
         AV225GXV1 = 1;
         // The collection is one-based. AV73i counts the items, so the array slot is AV73i-1; for
         // example, the third item goes to index 2.
         while ( AV225GXV1 <= AV142RolLinhasRecuperadas.Count )
         {
            AV100LinhaRecuperada = (SdtSdtItemDeDocumento)((SdtSdtItemDeDocumento)AV142RolLinhasRecuperadas.Item(AV225GXV1));
            AV73i = (int)(AV73i+1);
            AV195VetDocNro[AV73i-1] = (int)(AV100LinhaRecuperada.gxTpr_Nrodocumento);
            AV197VetNroFasciculo[AV73i-1] = (int)(AV100LinhaRecuperada.gxTpr_Nroitem);
            // The casts narrow the values: article numbers are held as short, and document and
            // issue numbers as int.
            AV196VetNroArtigo[AV73i-1] = (short)(AV100LinhaRecuperada.gxTpr_Nroduplicata);
            AV225GXV1 = (int)(AV225GXV1+1);
         }
         // Taking the count from the loop keeps it equal to the number of items read, including 0
         // for an empty session list.
         AV135QtdDocRecu = (int)(AV73i);
         AssignAttri("", false, "AV135QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV135QtdDocRecu), 5, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( AV135QtdDocRecu, "ZZZZ9"), context));
      }

      protected void S112( )
      {
         if ( StringUtil.StrCmp(AV22CodIdiomaLeitor, "ENG") == 0 )
         {
         }
      }

      /// <summary>
      /// This turns "¥" markers into bold tags. AV110NovoTam tracks the built length so that
      /// Substring keeps the prefix and appends the new part. Markers alternate: an opening marker
      /// adds "&lt;b&gt;" and advances 2+1=3, and the next marker adds "&lt;/b&gt;" and advances
      /// 3+1=4, setting the flag back to "S". For example, "a¥b¥c" becomes "a&lt;b&gt;b&lt;/b&gt;c". The
      /// result replaces AV164TextoCheio.
      /// </summary>
      protected void S164( )
      {
         AV163TextoAux2000 = "";
         AssignAttri("", false, "AV163TextoAux2000", AV163TextoAux2000);
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV163TextoAux2000, "")), context));
         AV160Tam = (short)(StringUtil.Len( AV164TextoCheio));
         AV110NovoTam = 0;
         // The marker state starts at "S", so the first marker always opens bold. With an odd
         // number of markers, the last <b> has no closing tag.
         AV198VezNrUm = "S";
         AV70g = 1;
         while ( AV70g <= AV160Tam )
         {
            AV12Caracter = StringUtil.Substring( AV164TextoCheio, AV70g, 1);
            if ( StringUtil.StrCmp(AV12Caracter, "¥") == 0 )
            {
               if ( StringUtil.StrCmp(AV198VezNrUm, "S") == 0 )
               {
                  AV198VezNrUm = "N";
                  AV163TextoAux2000 = StringUtil.Substring( AV163TextoAux2000, 1, (int)(AV110NovoTam)) + "<b>";
                  AssignAttri("", false, "AV163TextoAux2000", AV163TextoAux2000);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV163TextoAux2000, "")), context));
                  AV110NovoTam = (short)(AV110NovoTam+2);
               }
               else
               {
                  AV198VezNrUm = "S";
                  AV163TextoAux2000 = StringUtil.Substring( AV163TextoAux2000, 1, (int)(AV110NovoTam)) + "</b>";
                  AssignAttri("", false, "AV163TextoAux2000", AV163TextoAux2000);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV163TextoAux2000, "")), context));
                  AV110NovoTam = (short)(AV110NovoTam+3);
               }
            }
            else
            {
               AV163TextoAux2000 = StringUtil.Substring( AV163TextoAux2000, 1, (int)(AV110NovoTam)) + AV12Caracter;
               AssignAttri("", false, "AV163TextoAux2000", AV163TextoAux2000);
               GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV163TextoAux2000, "")), context));
            }
            AV110NovoTam = (short)(AV110NovoTam+1);
            AV70g = (short)(AV70g+1);
         }
         // The built text is written back to AV164TextoCheio and its client hash, so S164 changes
         // the text in place.
         AV164TextoCheio = AV163TextoAux2000;
         AssignAttri("", false, "AV164TextoCheio", AV164TextoCheio);
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164TextoCheio, "")), context));
      }

      /// <summary>
      /// Appends the stored contents of one field to AV99Linha. pmip097 splits AV11CampoParaExibir
      /// into field and subfield codes, and retornatodosconteudosdeumsubcampo returns that
      /// subfield's contents for AV30DocNro. A blank AV11CampoParaExibir leaves AV99Linha
      /// unchanged.
      /// </summary>
      protected void S174( )
      {
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV11CampoParaExibir)) )
         {
            new GeneXus.Programs.pmip097(context ).execute(  AV11CampoParaExibir, out  AV21CodCampo, out  AV24CodSubcampo) ;
            new GeneXus.Programs.retornatodosconteudosdeumsubcampo(context ).execute(  AV30DocNro,  AV21CodCampo,  AV24CodSubcampo, out  AV148SdtRolCamposDocumento) ;
            AV131PrimeiraOcorrencia = "S";
            AV226GXV2 = 1;
            while ( AV226GXV2 <= AV148SdtRolCamposDocumento.Count )
            {
               AV146SdtItemCamposDocumento = (SdtSdtCamposMarc)((SdtSdtCamposMarc)AV148SdtRolCamposDocumento.Item(AV226GXV2));
               if ( StringUtil.StrCmp(AV131PrimeiraOcorrencia, "S") == 0 )
               {
                  AV131PrimeiraOcorrencia = "N";
                  // Example: AV99Linha "Title" with contents "A" and "B" gives "Title<br/>
                  // <br/>A<br/>B". Only the first content gets the blank-line break, and Trim
                  // drops spaces around the line and each content.
                  AV99Linha = StringUtil.Trim( AV99Linha) + "<br/> <br/>" + StringUtil.Trim( AV146SdtItemCamposDocumento.gxTpr_Conteudo);
               }
               else
               {
                  AV99Linha = StringUtil.Trim( AV99Linha) + "<br/>" + StringUtil.Trim( AV146SdtItemCamposDocumento.gxTpr_Conteudo);
               }
               AV226GXV2 = (int)(AV226GXV2+1);
            }
         }
      }

      /// <summary>
      /// Sets AV61DscSituacaoPeriodico from the code that retornasituacaoperiodico returns. "C"
      /// gives "(Currently)" or "(Corrente)", and any other code gives "(Closed)" or "(Encerrada)".
      /// English is chosen only for reader language "ENG", and each branch also refreshes the
      /// client value and its hash.
      /// </summary>
      protected void S184( )
      {
         new GeneXus.Programs.retornasituacaoperiodico(context ).execute(  AV30DocNro, out  AV97IndSituacaoPeriodico) ;
         if ( StringUtil.StrCmp(AV97IndSituacaoPeriodico, "C") == 0 )
         {
            if ( StringUtil.StrCmp(AV22CodIdiomaLeitor, "ENG") == 0 )
            {
               AV61DscSituacaoPeriodico = "(Currently)";
               AssignAttri("", false, "AV61DscSituacaoPeriodico", AV61DscSituacaoPeriodico);
               GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61DscSituacaoPeriodico, "")), context));
            }
            else
            {
               AV61DscSituacaoPeriodico = "(Corrente)";
               AssignAttri("", false, "AV61DscSituacaoPeriodico", AV61DscSituacaoPeriodico);
               GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61DscSituacaoPeriodico, "")), context));
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV22CodIdiomaLeitor, "ENG") == 0 )
            {
               AV61DscSituacaoPeriodico = "(Closed)";
               AssignAttri("", false, "AV61DscSituacaoPeriodico", AV61DscSituacaoPeriodico);
               GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61DscSituacaoPeriodico, "")), context));
            }
            else
            {
               AV61DscSituacaoPeriodico = "(Encerrada)";
               AssignAttri("", false, "AV61DscSituacaoPeriodico", AV61DscSituacaoPeriodico);
               GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61DscSituacaoPeriodico, "")), context));
            }
         }
      }

      /// <summary>
      /// Opens the first stored file of the current origin in quariren100.aspx. The page step
      /// becomes the distance from the group's first page to the current one; for example, current
      /// page 7 in a group starting at 5 gives 2.
      /// </summary>
      protected void E15P82( )
      {
         AV95IndPrimeiraCarga = "N";
         AssignAttri("", false, "AV95IndPrimeiraCarga", AV95IndPrimeiraCarga);
         AV138QtdPaginasParaAvancar = (int)(AV118NroPaginaAtual-AV121NroPaginaInicioGrupo);
         // Clearing this first means that when the cursor returns no row, the value stays empty
         // and the popup is skipped.
         AV201VncValConteudo = "";
         AssignAttri("", false, "AV201VncValConteudo", AV201VncValConteudo);
         /* Using cursor H00P89 */
         pr_default.execute(7, new Object[] {AV199VncCodOrigem});
         // Only the first row is used. Its stored file is turned into a URL and kept in
         // AV201VncValConteudo.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1042VncIndRese = H00P89_A1042VncIndRese[0];
            A195VncCodOrig = H00P89_A195VncCodOrig[0];
            A1043VncNomArqu = H00P89_A1043VncNomArqu[0];
            A1044VncValCont_Filename = A1043VncNomArqu;
            A1041VncCodExte = H00P89_A1041VncCodExte[0];
            A1044VncValCont_Filetype = A1041VncCodExte;
            A1044VncValCont = H00P89_A1044VncValCont[0];
            AV201VncValConteudo = context.PathToUrl( A1044VncValCont);
            AssignAttri("", false, "AV201VncValConteudo", AV201VncValConteudo);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(7);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201VncValConteudo)) )
         {
            context.PopUp(formatLink("quariren100.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV201VncValConteudo)), new Object[] {});
         }
      }

      /// <summary>
      /// Puts AV35DscChamadaGeral into one of five text blocks, chosen by AV122NroPosicao.
      /// Positions outside 1 to 5 change nothing, and the other blocks keep their caption and
      /// visibility.
      /// </summary>
      protected void S154( )
      {
         if ( AV122NroPosicao == 1 )
         {
            lblTextblock1_Caption = AV35DscChamadaGeral;
            lblTextblock1_Visible = 1;
         }
         else if ( AV122NroPosicao == 2 )
         {
            lblTextblock2_Caption = AV35DscChamadaGeral;
            lblTextblock2_Visible = 1;
         }
         else if ( AV122NroPosicao == 3 )
         {
            lblTextblock3_Caption = AV35DscChamadaGeral;
            lblTextblock3_Visible = 1;
         }
         else if ( AV122NroPosicao == 4 )
         {
            lblTextblock4_Caption = AV35DscChamadaGeral;
            lblTextblock4_Visible = 1;
         }
         else if ( AV122NroPosicao == 5 )
         {
            lblTextblock5_Caption = AV35DscChamadaGeral;
            lblTextblock5_Visible = 1;
         }
      }

      /// <summary>
      /// Reads the seventeen positional parameters in the order that E11P82 writes them into its
      /// URL. createObjects and initialize run before any parameter is stored.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV166TidCod = (string)getParm(obj,0);
         AssignAttri("", false, "AV166TidCod", AV166TidCod);
         // Numeric parameters go through Convert.ToInt16, so non-numeric text or a value outside
         // the short range throws rather than being clipped.
         AV188UndCodFiltro = Convert.ToInt16(getParm(obj,1));
         AssignAttri("", false, "AV188UndCodFiltro", StringUtil.LTrimStr( (decimal)(AV188UndCodFiltro), 3, 0));
         AV103LocCodFiltro = Convert.ToInt16(getParm(obj,2));
         AssignAttri("", false, "AV103LocCodFiltro", StringUtil.LTrimStr( (decimal)(AV103LocCodFiltro), 3, 0));
         AV7AnoEdicIni = Convert.ToInt16(getParm(obj,3));
         AssignAttri("", false, "AV7AnoEdicIni", StringUtil.LTrimStr( (decimal)(AV7AnoEdicIni), 4, 0));
         AV6AnoEdicFim = Convert.ToInt16(getParm(obj,4));
         AssignAttri("", false, "AV6AnoEdicFim", StringUtil.LTrimStr( (decimal)(AV6AnoEdicFim), 4, 0));
         AV75IdiCod = (string)getParm(obj,5);
         AssignAttri("", false, "AV75IdiCod", AV75IdiCod);
         AV176TipCons1 = (string)getParm(obj,6);
         AssignAttri("", false, "AV176TipCons1", AV176TipCons1);
         AV65Expressao1 = (string)getParm(obj,7);
         AssignAttri("", false, "AV65Expressao1", AV65Expressao1);
         AV177TipCons2 = (string)getParm(obj,8);
         AssignAttri("", false, "AV177TipCons2", AV177TipCons2);
         AV66Expressao2 = (string)getParm(obj,9);
         AssignAttri("", false, "AV66Expressao2", AV66Expressao2);
         AV123ParmTipOrdenacao = (string)getParm(obj,10);
         AssignAttri("", false, "AV123ParmTipOrdenacao", AV123ParmTipOrdenacao);
         AV9booleana = (string)getParm(obj,11);
         AssignAttri("", false, "AV9booleana", AV9booleana);
         AV179TipPesquisa = (string)getParm(obj,12);
         AssignAttri("", false, "AV179TipPesquisa", AV179TipPesquisa);
         AV81IncluiPeriodico = (string)getParm(obj,13);
         AssignAttri("", false, "AV81IncluiPeriodico", AV81IncluiPeriodico);
         AV175TipAcervo = (string)getParm(obj,14);
         AssignAttri("", false, "AV175TipAcervo", AV175TipAcervo);
         AV85IndDeveTerExemplar = (string)getParm(obj,15);
         AssignAttri("", false, "AV85IndDeveTerExemplar", AV85IndDeveTerExemplar);
         AV86IndDeveTerVinculo = (string)getParm(obj,16);
         AssignAttri("", false, "AV86IndDeveTerVinculo", AV86IndDeveTerVinculo);
      }

      /// <summary>
      /// Renders the panel in wrapped mode. PAP82, WSP82 and WEP82 run in that order, then cleanup
      /// runs and wrapped mode is turned off. The output goes through the context, so the returned
      /// string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved, so messages raised while rendering go into
         // LclMsgLst and the caller's list is restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAP82( ) ;
         WSP82( ) ;
         WEP82( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation query, then each script listed in
      /// Form.Jscriptsrc, read one-based, with a fixed query suffix.
      /// </summary>
      protected override void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20244171327393", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds messages.por.js with the cache token and belrovio.js with a fixed suffix.
      /// </summary>
      protected override void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("belrovio.js", "?20244171327393", false, true);
      }

   }

}
