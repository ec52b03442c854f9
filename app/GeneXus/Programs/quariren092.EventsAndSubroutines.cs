/*
 * Handles the events and subroutines of a web component that shows one document with its links and
 * reader comments. Saving a comment reloads quariren093 with the same view parameters, and the
 * popups open quariren079 and quariren085 for the current document. Subroutines turn marker
 * characters into bold tags, translate captions, pick a search type from a label code, and send
 * link and comment rows to their grids from database cursors. The wb_table methods write nested
 * HTML tables: each opener calls the next level's opener, and the closers call back up the chain,
 * so closing tags come out in reverse order. Most variable changes are followed by AssignAttri and
 * a signed gxhash hidden field, so the client copy and its token match the new value.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class quariren092 : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves a new comment only when the text is not blank after trimming the right side. After
      /// saving, it navigates to quariren093 and carries the current view parameters along, so the same
      /// document is shown again.
      /// </summary>
      protected void E126L2( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52DscNovoComentario)) )
         {
            // pgsp204 gets the document number, the reader code and the comment text. The
            // navigation below runs only after this call returns.
            new pgsp204(context ).execute(  AV44DocNro,  AV211UsbCod,  AV52DscNovoComentario) ;
            // The target reads its parameters by position. Their order must match quariren093's
            // parameter list.
            CallWebObject(formatLink("quariren093.aspx")+"?"+UrlEncode(""+AV44DocNro) + "," + UrlEncode(StringUtil.RTrim(AV196TidIndModoPublicacao)) + "," + UrlEncode(""+AV210UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV83IndModeloApresentacao)) + "," + UrlEncode(""+AV58DvoNroVolume) + "," + UrlEncode(""+AV131NroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV141ParmTipOperador)));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// The item and article numbers are zeroed before the call so that quariren079 opens at the
      /// document level. Without a reader code, nothing happens.
      /// </summary>
      protected void E136L2( )
      {
         AV12CedNroItem = 0;
         AV10CedNroArtigo = 0;
         // The RTrim means a reader code made only of spaces counts as missing, so no popup opens
         // for it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211UsbCod)) )
         {
            // Both numbers are zero by this point. For document 42 the URL ends in
            // quariren079.aspx?42,0,0, and the array names the variables that go with those three
            // positional parameters.
            context.PopUp(formatLink("quariren079.aspx")+"?"+UrlEncode(""+AV44DocNro) + "," + UrlEncode(""+AV12CedNroItem) + "," + UrlEncode(""+AV10CedNroArtigo), new Object[] {"AV44DocNro","AV12CedNroItem","AV10CedNroArtigo"});
         }
      }

      /// <summary>
      /// Opens quariren085 with only the document number. Unlike E136L2, it does not check for a
      /// reader code first.
      /// </summary>
      protected void E146L2( )
      {
         context.PopUp(formatLink("quariren085.aspx")+"?"+UrlEncode(""+AV44DocNro), new Object[] {"AV44DocNro"});
      }

      /// <summary>
      /// Runs the Enter user event E186L2. E186L2 has no body, so Enter changes no state here.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: EENTER */
         E186L2 ();
         if (returnInSub) return;
      }

      protected void E186L2( )
      {
      }

      /// <summary>
      /// Rebuilds AV190TextoCheio so that each "¥" marker becomes an HTML bold tag. The markers
      /// alternate, opening with "&lt;b&gt;" and then closing with "&lt;/b&gt;". An empty text
      /// leaves AV190TextoCheio empty.
      /// </summary>
      protected void S123( )
      {
         /* 'CONTA TAMANHO DE TEXTO SEM TAGS' Routine */
         AV189TextoAux = "";
         // Each assignment to AV189TextoAux in this routine is followed by this same pair of
         // calls, so the client value and its signed hash stay in step with the server value.
         AssignAttri(sPrefix, false, "AV189TextoAux", AV189TextoAux);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTEXTOAUX", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV189TextoAux, "")), context));
         // The length is held in a short, so the loop bound assumes the text fits in 32767
         // characters.
         AV183Tam = (short)(StringUtil.Len( AV190TextoCheio));
         AV130NovoTam = 0;
         // "S" means the next marker opens a bold tag; "N" means it closes one.
         AV224VezNrUm = "S";
         // StringUtil.Substring is 1-based here, so the index runs from 1 to AV183Tam inclusive.
         AV64g = 1;
         while ( AV64g <= AV183Tam )
         {
            AV9Caracter = StringUtil.Substring( AV190TextoCheio, AV64g, 1);
            AssignAttri(sPrefix, false, "AV9Caracter", AV9Caracter);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCARACTER", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV9Caracter, "@!")), context));
            if ( ( StringUtil.StrCmp(AV9Caracter, "¥") == 0 ) )
            {
               if ( ( StringUtil.StrCmp(AV224VezNrUm, "S") == 0 ) )
               {
                  AV224VezNrUm = "N";
                  // AV130NovoTam tracks the length of AV189TextoAux built so far, so this
                  // Substring keeps that whole prefix before the tag is added. Trace for "a¥b¥":
                  // after 'a' the length is 1; the first marker gives "a<b>" with length 4; 'b'
                  // gives "a<b>b" with length 5; the second marker gives "a<b>b</b>" with length
                  // 9.
                  AV189TextoAux = StringUtil.Substring( AV189TextoAux, 1, (int)(AV130NovoTam)) + "<b>";
                  AssignAttri(sPrefix, false, "AV189TextoAux", AV189TextoAux);
                  GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTEXTOAUX", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV189TextoAux, "")), context));
                  // This +2, plus the shared +1 further down, adds 3, the length of "<b>".
                  AV130NovoTam = (short)(AV130NovoTam+2);
               }
               else
               {
                  AV224VezNrUm = "S";
                  AV189TextoAux = StringUtil.Substring( AV189TextoAux, 1, (int)(AV130NovoTam)) + "</b>";
                  AssignAttri(sPrefix, false, "AV189TextoAux", AV189TextoAux);
                  GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTEXTOAUX", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV189TextoAux, "")), context));
                  // This +3, plus the shared +1 further down, adds 4, the length of "</b>".
                  AV130NovoTam = (short)(AV130NovoTam+3);
               }
            }
            else
            {
               // An ordinary character is copied through unchanged. Its one position is counted by
               // the shared increment below.
               AV189TextoAux = StringUtil.Substring( AV189TextoAux, 1, (int)(AV130NovoTam)) + AV9Caracter;
               AssignAttri(sPrefix, false, "AV189TextoAux", AV189TextoAux);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTEXTOAUX", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV189TextoAux, "")), context));
            }
            // This runs for every character, markers included, so it completes the tag lengths
            // added above.
            AV130NovoTam = (short)(AV130NovoTam+1);
            AV64g = (short)(AV64g+1);
         }
         // An odd number of markers leaves a bold tag open; for example, "¥x" becomes "<b>x".
         AV190TextoCheio = AV189TextoAux;
         AssignAttri(sPrefix, false, "AV190TextoCheio", AV190TextoCheio);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTEXTOCHEIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV190TextoCheio, "")), context));
      }

      protected void S147( )
      {
         /* 'BANDA SEPARADORA' Routine */
         AV109Linha = "¨¨¨";
         // Unless wbStart is -1, it is set to 22, the id of the grid that sendrow_222 fills. The
         // row then carries the fixed AV109Linha value as a separator.
         if ( ( wbStart != -1 ) )
         {
            wbStart = 22;
         }
         sendrow_222( ) ;
         sendsecurityrow_222( ) ;
      }

      protected void S112( )
      {
         /* 'COLOCA EM LINGUA ESPECIFICA' Routine */
         if ( ( StringUtil.StrCmp(AV236CodIdiomaLeitor, "ENG") == 0 ) )
         {
            // Only the code "ENG" changes anything. For any other language code, the captions and
            // titles keep the values they already have.
            edtavCmtdthregistro_Title = "Comments";
            lblTexttitle_Caption = "Document Specification";
            // Label and button captions are also pushed to the client with AssignProp. The grid
            // column titles are only assigned, and they are read later when the grid header is
            // written.
            AssignProp(sPrefix, false, lblTexttitle_Internalname, "Caption", lblTexttitle_Caption, true);
            bttButtonreservar_Caption = "Reserve";
            AssignProp(sPrefix, false, bttButtonreservar_Internalname, "Caption", bttButtonreservar_Caption, true);
            bttButtonreservar_Tooltiptext = "Click here to open a reservations screen";
            AssignProp(sPrefix, false, bttButtonreservar_Internalname, "Tooltiptext", bttButtonreservar_Tooltiptext, true);
            edtavNomarquivo_Title = "Linking";
         }
      }

      protected void S135( )
      {
         /* 'DEFINE TIPO DE PESQUISA' Routine */
         AV256IndCriarLinkNovaPesquisa = false;
         // The flag starts false. It becomes true only when one of the label ranges below matches.
         AssignAttri(sPrefix, false, "AV256IndCriarLinkNovaPesquisa", AV256IndCriarLinkNovaPesquisa);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDCRIARLINKNOVAPESQUISA", GetSecureSignedToken( sPrefix, AV256IndCriarLinkNovaPesquisa, context));
         // StrCmp compares strings, not numbers, so the ranges are lexicographic. For example,
         // "1050" falls between "100" and "111" and sets type "A", while "112" does not.
         if ( ( StringUtil.StrCmp(AV38DicNroEtiqueta, "100") >= 0 ) && ( StringUtil.StrCmp(AV38DicNroEtiqueta, "111") <= 0 ) )
         {
            AV256IndCriarLinkNovaPesquisa = true;
            AssignAttri(sPrefix, false, "AV256IndCriarLinkNovaPesquisa", AV256IndCriarLinkNovaPesquisa);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDCRIARLINKNOVAPESQUISA", GetSecureSignedToken( sPrefix, AV256IndCriarLinkNovaPesquisa, context));
            AV198TipConsulta = "A";
            AssignAttri(sPrefix, false, "AV198TipConsulta", AV198TipConsulta);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIPCONSULTA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV198TipConsulta, "")), context));
         }
         // Any label whose first character is "6" sets type "P". None of the other ranges can
         // start with "6", so no other branch can also match.
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38DicNroEtiqueta, 1, 1), "6") == 0 ) )
         {
            AV256IndCriarLinkNovaPesquisa = true;
            AssignAttri(sPrefix, false, "AV256IndCriarLinkNovaPesquisa", AV256IndCriarLinkNovaPesquisa);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDCRIARLINKNOVAPESQUISA", GetSecureSignedToken( sPrefix, AV256IndCriarLinkNovaPesquisa, context));
            AV198TipConsulta = "P";
            AssignAttri(sPrefix, false, "AV198TipConsulta", AV198TipConsulta);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIPCONSULTA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV198TipConsulta, "")), context));
         }
         // "700"–"711" and "712"–"765" do not overlap as strings (for example, "7115" is above
         // "711" and below "712"), so at most one branch runs. When none matches, AV198TipConsulta
         // keeps its earlier value.
         if ( ( StringUtil.StrCmp(AV38DicNroEtiqueta, "700") >= 0 ) && ( StringUtil.StrCmp(AV38DicNroEtiqueta, "711") <= 0 ) )
         {
            AV256IndCriarLinkNovaPesquisa = true;
            AssignAttri(sPrefix, false, "AV256IndCriarLinkNovaPesquisa", AV256IndCriarLinkNovaPesquisa);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDCRIARLINKNOVAPESQUISA", GetSecureSignedToken( sPrefix, AV256IndCriarLinkNovaPesquisa, context));
            AV198TipConsulta = "A";
            AssignAttri(sPrefix, false, "AV198TipConsulta", AV198TipConsulta);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIPCONSULTA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV198TipConsulta, "")), context));
         }
         if ( ( StringUtil.StrCmp(AV38DicNroEtiqueta, "712") >= 0 ) && ( StringUtil.StrCmp(AV38DicNroEtiqueta, "765") <= 0 ) )
         {
            AV256IndCriarLinkNovaPesquisa = true;
            AssignAttri(sPrefix, false, "AV256IndCriarLinkNovaPesquisa", AV256IndCriarLinkNovaPesquisa);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDCRIARLINKNOVAPESQUISA", GetSecureSignedToken( sPrefix, AV256IndCriarLinkNovaPesquisa, context));
            AV198TipConsulta = "G";
            AssignAttri(sPrefix, false, "AV198TipConsulta", AV198TipConsulta);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIPCONSULTA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV198TipConsulta, "")), context));
         }
      }

      private void E206L8( )
      {
         /* Loadlinks_Load */
         /* Using cursor H006L9 */
         pr_default.execute(5, new Object[] {AV228VncCodOrigem, AV250VncCodOrigemArtigo});
         // Cursor 5 is filtered by both origin codes. Status 101 marks the end of the rows, and
         // each row becomes one row of grid 26.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1042VncIndRese = H006L9_A1042VncIndRese[0];
            A195VncCodOrig = H006L9_A195VncCodOrig[0];
            A1043VncNomArqu = H006L9_A1043VncNomArqu[0];
            // The blob's file name and type are filled from the stored name and extension, so the
            // link content is served under that name and type.
            A1044VncValCont_Filename = A1043VncNomArqu;
            A1041VncCodExte = H006L9_A1041VncCodExte[0];
            A1044VncValCont_Filetype = A1041VncCodExte;
            A1226VncNomVinc = H006L9_A1226VncNomVinc[0];
            A194VncNro = H006L9_A194VncNro[0];
            A1044VncValCont = H006L9_A1044VncValCont[0];
            AV230VncValConteudo = A1044VncValCont;
            // A blank link name falls back to the trimmed file name plus extension; for example,
            // "manual " and "pdf" become "manual.pdf".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1226VncNomVinc)) )
            {
               AV124NomArquivo = StringUtil.Trim( A1043VncNomArqu) + "." + StringUtil.Trim( A1041VncCodExte);
            }
            else
            {
               AV124NomArquivo = A1226VncNomVinc;
            }
            // Every link row opens its content in a new browser window.
            edtavVncvalconteudo_Linktarget = "_blank";
            if ( ( wbStart != -1 ) )
            {
               wbStart = 26;
            }
            sendrow_268( ) ;
            sendsecurityrow_268( ) ;
            // readNext moves to the next row, and close releases the cursor after the last one.
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      private void E196L10( )
      {
         /* Gridcomentarios_Load */
         AV101k = 1;
         // AV231Vt1NroSeqComentarios is read with k-1, so its first AV154QtdComentariosExibir
         // entries are the sequence numbers shown, in array order.
         while ( AV101k <= AV154QtdComentariosExibir )
         {
            AV21CmtNroSequencia = AV231Vt1NroSeqComentarios[AV101k-1];
            AssignAttri(sPrefix, false, "AV21CmtNroSequencia", StringUtil.LTrimStr( (decimal)(AV21CmtNroSequencia), 6, 0));
            /* Using cursor H006L10 */
            pr_default.execute(6, new Object[] {AV44DocNro, AV21CmtNroSequencia});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A234CmtNroSequ = H006L10_A234CmtNroSequ[0];
               A5DocNro = H006L10_A5DocNro[0];
               A235CmtDthRegi = H006L10_A235CmtDthRegi[0];
               A428CmtCodLeit = H006L10_A428CmtCodLeit[0];
               A429CmtDscCome = H006L10_A429CmtDscCome[0];
               AV19CmtDthRegistro = A235CmtDthRegi;
               GXt_char1 = AV20CmtNomLeitor;
               // garnorex054 receives the reader code and returns the name through GXt_char1, a
               // temporary used because both arguments are passed by ref.
               new garnorex054(context ).execute( ref  A428CmtCodLeit, ref  GXt_char1) ;
               AV20CmtNomLeitor = GXt_char1;
               // The name is trimmed and followed by a colon; for example, "X " becomes "X:".
               AV20CmtNomLeitor = StringUtil.Trim( AV20CmtNomLeitor) + ":";
               AV18CmtDscComentario = A429CmtDscCome;
               if ( ( wbStart != -1 ) )
               {
                  wbStart = 34;
               }
               sendrow_3410( ) ;
               sendsecurityrow_3410( ) ;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(6);
            AV101k = (int)(AV101k+1);
         }
      }

      protected void wb_table2_31_6L2( bool wbgen )
      {
         // With wbgen false nothing is written, but the call chain below is still followed, so the
         // nested tables keep the same open and close order.
         if ( wbgen )
         {
            sStyleString = "";
            // A hidden comments table is still written, only with display:none, so client code can
            // show it later.
            if ( ( tblTablecomentarios_Visible == 0 ) )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablecomentarios_Internalname, tblTablecomentarios_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GridcomentariosContainer.SetWrapped(nGXWrapped);
            // In wrapped mode the header row is written as plain HTML. Otherwise the header and
            // its properties go into GridcomentariosContainer, which the client renders.
            if ( GridcomentariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcomentariosContainerDivS\" data-gxgridid=\"34\">") ;
               sStyleString = "";
               if ( ( subGridcomentarios_Visible == 0 ) )
               {
                  sStyleString += "display:none;";
               }
               GxWebStd.gx_table_start( context, subGridcomentarios_Internalname, subGridcomentarios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Back color style 0 uses the "Title" class, style 1 uses the "UniformTitle" class
               // with the uniform back color, and any other style uses "Title" with a title back
               // style of 1. The class changes only when a base class name is set.
               if ( ( subGridcomentarios_Backcolorstyle == 0 ) )
               {
                  subGridcomentarios_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcomentarios_Class) > 0 )
                  {
                     subGridcomentarios_Linesclass = subGridcomentarios_Class+"Title";
                  }
               }
               else
               {
                  subGridcomentarios_Titlebackstyle = 1;
                  if ( ( subGridcomentarios_Backcolorstyle == 1 ) )
                  {
                     subGridcomentarios_Titlebackcolor = subGridcomentarios_Allbackcolor;
                     if ( StringUtil.Len( subGridcomentarios_Class) > 0 )
                     {
                        subGridcomentarios_Linesclass = subGridcomentarios_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcomentarios_Class) > 0 )
                     {
                        subGridcomentarios_Linesclass = subGridcomentarios_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
               context.SendWebValue( edtavCmtdthregistro_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridcomentariosContainer.AddObjectProperty("GridName", "Gridcomentarios");
            }
            else
            {
               GridcomentariosContainer.AddObjectProperty("GridName", "Gridcomentarios");
               GridcomentariosContainer.AddObjectProperty("Header", subGridcomentarios_Header);
               GridcomentariosContainer.AddObjectProperty("Class", "Grid");
               GridcomentariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Backcolorstyle), 1, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Visible), 5, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("CmpContext", sPrefix);
               GridcomentariosContainer.AddObjectProperty("InMasterPage", "false");
               GridcomentariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The date-time is formatted with 10 date characters and 8 time characters, using
               // "/" and ":" as separators.
               GridcomentariosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV19CmtDthRegistro, 10, 8, 0, 3, "/", ":", " "));
               GridcomentariosColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavCmtdthregistro_Title));
               GridcomentariosContainer.AddColumnProperties(GridcomentariosColumn);
               GridcomentariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcomentariosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV20CmtNomLeitor));
               GridcomentariosContainer.AddColumnProperties(GridcomentariosColumn);
               GridcomentariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcomentariosColumn.AddObjectProperty("Value", AV18CmtDscComentario);
               GridcomentariosContainer.AddColumnProperties(GridcomentariosColumn);
               GridcomentariosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Selectedindex), 4, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Allowselection), 1, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Selectioncolor), 9, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Allowhovering), 1, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Hoveringcolor), 9, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Allowcollapsing), 1, 0, ".", "")));
               GridcomentariosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Collapsed), 1, 0, ".", "")));
            }
         }
         // wbEnd reaches 34 once the comment rows have been sent. Only then are the grid closed
         // and its row count saved.
         if ( wbEnd == 34 )
         {
            wbEnd = 0;
            // nGXsfl_34_idx points at the next free row, so the count is one less; for example, an
            // index of 4 means 3 rows.
            nRC_GXsfl_34 = (int)(nGXsfl_34_idx-1);
            if ( GridcomentariosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridcomentarios_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridcomentariosContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridcomentarios", GridcomentariosContainer);
               // The full container source goes into a hidden field only on a plain page load.
               // Ajax and SPA responses get the grid through ajax_rsp_assign_grid instead.
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcomentariosContainerData", GridcomentariosContainer.ToJavascriptSource());
               }
               // The grid values are always sent. In Ajax or SPA requests they go out as a hidden
               // field, and on a full page they are written as a literal input element.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridcomentariosContainerDataV", GridcomentariosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridcomentariosContainerDataV\" value='"+GridcomentariosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The comments table stays open at this point, and the login message table is built
            // inside its new cell.
            wb_table3_40_6L2( true) ;
         }
         else
         {
            wb_table3_40_6L2( false) ;
         }
         return  ;
      }

      protected void wb_table3_40_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            // Closing tags run from the innermost level outward: this closes table 3's last cell
            // and table, then hands off to close the comments table.
            wb_table2_31_6L2e( true) ;
         }
         else
         {
            wb_table2_31_6L2e( false) ;
         }
         return  ;
      }

      protected void wb_table3_40_6L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The login message label's visibility comes from lblTextlogincomentario_Visible, so
            // the same markup can show or hide the notice.
            GxWebStd.gx_label_ctrl( context, lblTextlogincomentario_Internalname, lblTextlogincomentario_Caption, "", "", lblTextlogincomentario_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "MultiAcervo_MensagemDestaque", 0, "", lblTextlogincomentario_Visible, 1, 0, "HLP_QuariRen092.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Table 4 is opened inside this cell. Its closer, wb_table4_46_6L2e, later finishes
            // this table and calls wb_table3_40_6L2e.
            wb_table4_46_6L2( true) ;
         }
         else
         {
            wb_table4_46_6L2( false) ;
         }
         return  ;
      }

      protected void wb_table4_46_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            // The Twitter control is placed in its own left-aligned cell next to the cell being
            // closed.
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            ucTwittercontrol1.Render(context, "twittercontrol", Twittercontrol1_Internalname, sPrefix+"TWITTERCONTROL1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavDscqtdcomentarios_Internalname, "Comentários", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            // The focus handler passes the current row index of grid 22 along with the component
            // prefix.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'"+sPrefix+"',false,'"+sGXsfl_22_idx+"',0)\"";
            // Clicking the comment count field raises the 'VER COMENTARIOS' event. Whether the
            // field is editable depends on edtavDscqtdcomentarios_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavDscqtdcomentarios_Internalname, StringUtil.RTrim( AV54DscQtdComentarios), StringUtil.RTrim( context.localUtil.Format( AV54DscQtdComentarios, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,58);\"", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'VER COMENTARIOS\\'."+"'", "", "", "", "", edtavDscqtdcomentarios_Jsonclick, 5, "Attribute", "", "", "", "", 1, edtavDscqtdcomentarios_Enabled, 0, "text", "", 21, "chr", 1, "row", 21, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_QuariRen092.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            // After table 4 is closed, the end chain runs upward through wb_table3_40_6L2e and
            // then wb_table2_31_6L2e.
            wb_table3_40_6L2e( true) ;
         }
         else
         {
            wb_table3_40_6L2e( false) ;
         }
         return  ;
      }
   }
}
