/*
 * Part of the hzusb page class: the event handlers for a paged list of readers, and the HTML
 * writers for its filter area. E146W2 turns the typed name filters into AV17UsbNom and a
 * 35-character AV16UsbNom, and resets the row counter. E176W2 then raises that counter once for
 * each row it sends to subfile 1. The four paging handlers pass straight to subfile 1. E166W2 and
 * E156W2 share the AV23TemErr/Gx_msg error flag and either redirect to tmit015.aspx with a reader
 * code or queue a message. The wb_table methods write nested tables as a chain: each opener hands
 * off to the next, and each method ending in "e" resumes the cells of its enclosing table.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Application;
using System;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Debug;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Profiles;
using GeneXus.Security;
using GeneXus.XML;

namespace GeneXus.Programs {
   public partial class hzusb : GXDataArea
   {
      /// <summary>
      /// Builds the name filter values from the two text boxes, and resets the retrieved-row
      /// counter before rows are loaded again.
      /// </summary>
      protected void E146W2( )
      {
         // The lengths passed to garnorex016 match the widths of the boxes that feed them: 35 for
         // the initial-name box and 30 for the contained-text box.
         GXt_int9 = 35;
         new garnorex016(context ).execute(  AV5UsbNomI,  GXt_int9, out  AV17UsbNom) ;
         GXt_int10 = 30;
         new garnorex016(context ).execute(  AV10NomCon,  GXt_int10, out  AV10NomCon) ;
         // Removes every '*' from the contained-text filter, so a '*' typed there has no special
         // meaning.
         AV10NomCon = StringUtil.StringReplace( AV10NomCon, "*", "");
         // An empty initial name gives an empty AV16UsbNom only when the contained-text filter is
         // also empty and AV27UsbNro is zero. If either of those has a value, AV16UsbNom becomes
         // 35 'Z' characters.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV17UsbNom), StringUtil.Trim( "")) == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Trim( AV10NomCon), StringUtil.Trim( "")) == 0 && ( 0 == AV27UsbNro ) )
            {
               AV16UsbNom = "";
            }
            else
            {
               AV16UsbNom = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV17UsbNom, "*") == 0 )
            {
               AV17UsbNom = "";
               AV16UsbNom = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }
            else
            {
               // Any other text has its asterisks removed and gets 35 'Z' characters appended. For
               // example, "SIL*" becomes AV17UsbNom "SIL" and AV16UsbNom "SIL" followed by 35 Z's,
               // which is 38 characters before the cut below.
               AV17UsbNom = StringUtil.StringReplace( AV17UsbNom, "*", "");
               AV16UsbNom = StringUtil.Trim( AV17UsbNom) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }
         }
         // Cuts AV16UsbNom to 35 characters. In the "SIL" example this keeps "SIL" plus 32 Z's,
         // and a 35-character prefix keeps no Z's at all.
         AV16UsbNom = StringUtil.Substring( AV16UsbNom, 1, 35);
         // Resets the counter that E176W2 raises for each row, so the "Quantidade recuperada"
         // caption counts only the rows of the current load.
         AV21QtdLid = 0;
      }

      /// <summary>
      /// Paging handler that moves subfile 1 to its last page.
      /// </summary>
      protected void E126W2( )
      {
         subsubfile1_lastpage();
      }

      /// <summary>
      /// Paging handler that moves subfile 1 back to its first page.
      /// </summary>
      protected void E116W2( )
      {
         subsubfile1_firstpage();
      }

      /// <summary>
      /// Paging handler that advances subfile 1 by one page.
      /// </summary>
      protected void E136W2( )
      {
         subsubfile1_nextpage();
      }

      /// <summary>
      /// Paging handler that moves subfile 1 back by one page.
      /// </summary>
      protected void E206W2( )
      {
         subsubfile1_previouspage();
      }

      /// <summary>
      /// Runs for each row being loaded into subfile 1. It sets that row's name link, updates the
      /// count label, sends the row and advances the current-record index.
      /// </summary>
      private void E176W2( )
      {
         // The name column is made a link only when AV18Origem is "AD". Otherwise edtUsbNom_Link
         // keeps whatever value it already had. The link passes the row's A70UsbCod and an empty
         // second argument.
         if ( StringUtil.StrCmp(AV18Origem, "AD") == 0 )
         {
            edtUsbNom_Link = formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(A70UsbCod)) + "," + UrlEncode(StringUtil.RTrim(""));
         }
         // AV21QtdLid is a short that starts at zero in E146W2. The caption formats it with Str
         // width 5, so a count of 12 shows as "Quantidade recuperada: 12" after trimming.
         AV21QtdLid = (short)(AV21QtdLid+1);
         lblTb_qtdlida_Caption = "Quantidade recuperada: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdLid), 5, 0));
         /* Load Method */
         sendrow_532( ) ;
         Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
      }

      /// <summary>
      /// Direct-access handler. It trims the typed reader code, rejects an empty one with a
      /// message, and otherwise redirects to tmit015.aspx with that code and an empty second
      /// argument.
      /// </summary>
      protected void E166W2( )
      {
         // AV23TemErr works as a pass/fail flag: "N" means no error so far and "S" means a check
         // failed. Each later step runs only while it is still "N", and Gx_msg holds the text of
         // the first failure.
         AV23TemErr = "N";
         AV19UsbCod = StringUtil.Trim( AV19UsbCod);
         if ( StringUtil.StrCmp(StringUtil.Trim( AV23TemErr), StringUtil.Trim( "N")) == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Trim( AV19UsbCod), StringUtil.Trim( "")) == 0 )
            {
               AV23TemErr = "S";
               Gx_msg = "Informe o código do leitor, tanto existente como a inserir";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.Trim( AV23TemErr), StringUtil.Trim( "N")) == 0 )
         {
            // Setting context.wjLoc sends the browser to the maintenance page. The code is
            // right-trimmed and URL-encoded, and the second argument is an empty string.
            context.wjLoc = formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV19UsbCod)) + "," + UrlEncode(StringUtil.RTrim(""));
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Handler that generates the next reader code and opens tmit015.aspx with it. It first
      /// refuses when AV26ParInd is "S", and it also stops if the resulting code is empty.
      /// </summary>
      protected void E156W2( )
      {
         AV23TemErr = "N";
         // AV23TemErr was just set to "N", so this test always passes. It keeps the same
         // check-then-act pattern as the steps that follow.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV23TemErr), StringUtil.Trim( "N")) == 0 )
         {
            if ( StringUtil.StrCmp(AV26ParInd, "S") == 0 )
            {
               AV23TemErr = "S";
               Gx_msg = "Função não ativa para numeração sequencial automática dos leitores";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.Trim( AV23TemErr), StringUtil.Trim( "N")) == 0 )
         {
            GXt_char8 = "ULTIMO";
            // garnorex287 is called with "ULTIMO" and returns a code in AV19UsbCod. That value
            // replaces whatever was typed in the field.
            new garnorex287(context ).execute( ref  AV19UsbCod, ref  GXt_char8) ;
            // Adds one to the code that garnorex287 returned and writes it back as text. For
            // example, "120" becomes 121, then Str with width 14 and Trim gives "121". The width
            // of 14 matches the 14-character code box in wb_table7_36_6W2.
            AV25CodLei = (long)(NumberUtil.Val( AV19UsbCod, ".")+1);
            AV19UsbCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV25CodLei), 14, 0));
         }
         // This check runs after the code was rebuilt, so it guards the redirect against an empty
         // AV19UsbCod before tmit015.aspx is opened.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV23TemErr), StringUtil.Trim( "N")) == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Trim( AV19UsbCod), StringUtil.Trim( "")) == 0 )
            {
               AV23TemErr = "S";
               Gx_msg = "Falha na determinação do próximo código de leitor";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.Trim( AV23TemErr), StringUtil.Trim( "N")) == 0 )
         {
            context.wjLoc = formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV19UsbCod)) + "," + UrlEncode(StringUtil.RTrim(""));
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Writes the status table that holds the numbering-type label and the "Quantidade
      /// recuperada" count label, then calls wb_table3_55_6W2e. When wbgen is false it writes
      /// nothing and only passes false on.
      /// </summary>
      protected void wb_table3_55_6W2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            // The id attribute is written only when the internal name is non-blank after
            // right-trimming.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( tbltbl55_Internalname)) )
            {
               WriteHtmlText( " id=\""+tbltbl55_Internalname+"\"") ;
            }
            // sStyleString is reset to empty here and nothing in this method sets it again, so the
            // style attribute below is not written for this table.
            sStyleString = "";
            // The literal "TableGrid" is non-empty, so the class attribute is always written.
            if ( StringUtil.StrCmp("TableGrid", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "TableGrid") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            // Str(1, 10, 0) returns the number right-aligned in a 10-character field. LTrim
            // reduces it to "1", and the cellspacing below becomes "2" the same way.
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TBTopMenu";
            StyleString = "";
            gx_label_ctrl( lblTipo_numeracao_Internalname, 1, 1, 0, lblTipo_numeracao_Caption, "", "", 0, lblTipo_numeracao_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TBTopMenu";
            StyleString = "";
            // The caption shown here is whatever E176W2 last set in lblTb_qtdlida_Caption.
            gx_label_ctrl( lblTb_qtdlida_Internalname, 1, 1, 0, lblTb_qtdlida_Caption, "", "", 0, lblTb_qtdlida_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_55_6W2e( true) ;
         }
         else
         {
            wb_table3_55_6W2e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer filter table and writes its first cells: the "Nome contendo" label and its
      /// text box. It then hands off to wb_table4_18_6W2, and the chain of "e" methods continues
      /// the same row from there.
      /// </summary>
      protected void wb_table2_15_6W2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( tbltbl15_Internalname)) )
            {
               WriteHtmlText( " id=\""+tbltbl15_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Nome contendo", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            // TempTags ties the box to grid 53 at the current row index, and gives 17 as the
            // control number used by gxonfocus2 and GXOnBlur.
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_53_idx + "\" onFocus=\"gxonfocus2(this, 17,'',53)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The contained-text box is 30 characters, which matches the length given to garnorex016
            // for this filter. The browser upper-cases it on blur.
            gx_single_line_edit2( edtavNomcont_Internalname, StringUtil.RTrim( AV10NomCon), 30, 30, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV10NomCon, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(17);\"", 0, edtavNomcont_Jsonclick, "", 0, 1, 1, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "&nbsp;</TD>") ;
            WriteHtmlText( "<TD>") ;
            // The cell opened just above is closed by wb_table4_18_6W2e after the nested table is
            // written.
            wb_table4_18_6W2( true) ;
         }
         else
         {
            // With wbgen false, false is passed down the chain so that each continuation still
            // runs, but none of them writes HTML.
            wb_table4_18_6W2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the table opened at position 18. It closes that cell, opens the next
      /// one and starts the type table in wb_table5_22_6W2.
      /// </summary>
      protected void wb_table4_18_6W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            wb_table5_22_6W2( true) ;
         }
         else
         {
            wb_table5_22_6W2( false) ;
         }
         return  ;
      }

      protected void wb_table5_22_6W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_53_idx + "\" onFocus=\"gxonfocus2(this, 26,'',53)\"";
            // The combo's CurrentValue is set from AV20IndAti before rendering, so the saved
            // choice is shown as selected.
            cmbavIndativo.CurrentValue = AV20IndAti;
            gx_combobox_ctrl( cmbavIndativo, cmbavIndativo_Internalname, AV20IndAti, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavIndativo_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(26);\"", "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TBTopMenu";
            StyleString = "";
            gx_label_ctrl( lblTb_analise_Internalname, 1, 1, 0, "Análise dos códigos", lblTb_analise_Link, lblTb_analise_Linktarget, 0, lblTb_analise_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Nome inicial", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_53_idx + "\" onFocus=\"gxonfocus2(this, 29,'',53)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The initial-name box is 35 characters long, which matches both the length passed to
            // garnorex016 in E146W2 and the 35-character cut of AV16UsbNom. The browser
            // upper-cases the text on blur.
            gx_single_line_edit2( edtavUsbnominiscr_Internalname, StringUtil.RTrim( AV5UsbNomI), 35, 35, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV5UsbNomI, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(29);\"", 0, edtavUsbnominiscr_Jsonclick, "", 0, 1, 1, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "( * para todos )", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "&nbsp;&nbsp;") ;
            WriteHtmlText( " ") ;
            wb_table6_31_6W2( true) ;
         }
         else
         {
            wb_table6_31_6W2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the unit table. It writes the "Leitor" label, whose cell tooltip
      /// explains direct access or insertion, and then starts the code-and-button table in
      /// wb_table7_36_6W2.
      /// </summary>
      protected void wb_table6_31_6W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD title=\"Seguir direto ou inserir novo usuário (informe o código no campo anterior)\">") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Leitor", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "&nbsp; ") ;
            wb_table7_36_6W2( true) ;
         }
         else
         {
            wb_table7_36_6W2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the filter chain. It closes the outer table opened in wb_table2_15_6W2 and
      /// calls wb_table2_15_6W2e to continue after it.
      /// </summary>
      protected void wb_table7_36_6W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_15_6W2e( true) ;
         }
         else
         {
            wb_table2_15_6W2e( false) ;
         }
      }

      /// <summary>
      /// Writes the inner table that holds the 14-character reader code box (AV19UsbCod) and the
      /// "=&gt;" button, then calls wb_table7_36_6W2e.
      /// </summary>
      protected void wb_table7_36_6W2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( tbltbl36_Internalname)) )
            {
               WriteHtmlText( " id=\""+tbltbl36_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_53_idx + "\" onFocus=\"gxonfocus2(this, 37,'',53)\"";
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavUsbcodaux_Internalname, StringUtil.RTrim( AV19UsbCod), 14, 14, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV19UsbCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(37);\"", 0, edtavUsbcodaux_Jsonclick, "", 0, 1, 1, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD title=\"Acesso direto pelo código ou inclusão de novo leitor\">") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 38,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The button raises the 'GET' event. Its click script first calls GX_setgridevent with
            // grid 53 and the current row index, formatted by Str to widths 3 and 4.
            gx_button_ctrl2( 1, bttButton2_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'GET\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table7_36_6W2e( true) ;
         }
         else
         {
            wb_table7_36_6W2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the inner table for the unit filter ("Un.dep."), which is a numeric box plus a
      /// prompt image, then calls wb_table6_31_6W2e.
      /// </summary>
      protected void wb_table6_31_6W2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( tbltbl31_Internalname)) )
            {
               WriteHtmlText( " id=\""+tbltbl31_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Un.dep.", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_53_idx + "\" onFocus=\"gxonfocus2(this, 33,'',53)\"";
            ClassString = "Attribute";
            StyleString = "";
            // AV15UndCod is shown with NToC width 3 and the "ZZ9" picture, so values run from 0 to
            // 999, and 7 shows as "7". On blur the browser checks the text with valid_integer
            // instead of upper-casing it.
            gx_single_line_edit2( edtavUndcodsele_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15UndCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV15UndCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(33);\"", 0, edtavUndcodsele_Jsonclick, "", 0, 1, 1, "'HLP_HZUsb.htm'");
            ClassString = "Image";
            StyleString = "";
            // The prompt image's link comes from imgprompt_Undcodsele_Link, which lets the user
            // pick a unit code.
            gx_bitmap( imgprompt_Undcodsele_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Undcodsele_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_HZUsb.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table6_31_6W2e( true) ;
         }
         else
         {
            wb_table6_31_6W2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the inner table for the type filter ("Tipo"): a 3-character upper-cased box bound
      /// to AV14TiuCod and its prompt image. It then calls wb_table5_22_6W2e to resume the outer
      /// row.
      /// </summary>
      protected void wb_table5_22_6W2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( tbltbl22_Internalname)) )
            {
               WriteHtmlText( " id=\""+tbltbl22_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Tipo", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_53_idx + "\" onFocus=\"gxonfocus2(this, 24,'',53)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The box shows AV14TiuCod right-trimmed and formatted with "@!", which is the
            // upper-case picture, so stored and displayed values stay in capitals.
            gx_single_line_edit2( edtavTiucodsele_Internalname, StringUtil.RTrim( AV14TiuCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV14TiuCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(24);\"", 0, edtavTiucodsele_Jsonclick, "", 0, 1, 1, "'HLP_HZUsb.htm'");
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgprompt_Tiucodsele_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Tiucodsele_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_HZUsb.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table5_22_6W2e( true) ;
         }
         else
         {
            wb_table5_22_6W2e( false) ;
         }
         return  ;
      }

   }
}
