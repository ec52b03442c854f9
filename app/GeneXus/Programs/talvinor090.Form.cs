/*
 * Writes the HTML for one block of a form: a table of text labels, each followed by input boxes, a
 * combobox and lookup images that show the current values of the page's variables. When its flag
 * is true, the method writes the opening table tag and then the rows one by one. Each control
 * helper reads the shared ClassString, StyleString and TempTags fields at the time of the call, so
 * those fields are set again right before every control. Both branches end by passing the flag on
 * to wb_table2_14_2V2e.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class talvinor090 : GXHttpHandler
   {
      /// <summary>
      /// Markup is written in call order through WriteHtmlText and WriteHtmlTextNl, so the sequence
      /// of statements below is the sequence of tags. Every TR and TD opened here must be closed in
      /// the same order, and moving a control means moving its whole block of field assignments
      /// with it. The only input is wbgen: true renders everything, and false renders nothing but
      /// still calls the companion method.
      /// </summary>
      protected void wb_table2_14_2V2( bool wbgen )
      {
         // Everything up to the closing table tag, plus the companion call with true, is inside
         // this branch, so a false flag adds no markup at all.
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            // The id attribute is written only when the internal name is non-empty after trailing
            // blanks are trimmed. StrCmp returns nonzero when the strings differ, so a name made
            // only of spaces gives a table with no id.
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl14_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl14_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "\"") ;
            }
            // Cell padding and spacing are fixed literals here rather than values taken from the
            // shared style fields.
            WriteHtmlText( " cellpadding=\"1\" cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            // The rows follow a four-column grid of label cell, value cell, second label cell and
            // second value cell. A row with a single wide field puts its value in a cell with
            // colSpan=3, so every row still spans four columns. Where a label and its box sit in
            // the same cell, they are separated only by a non-breaking space.
            WriteHtmlTextNl( "<TBODY>") ;
            /* Text block */
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            // ClassString and StyleString are instance fields that the label and edit helpers read
            // when they are called. They are therefore reassigned before every control; leaving
            // one assignment out would carry the previous control's class or style over to the
            // next one.
            ClassString = "TextBlock";
            StyleString = "";
            // Each label passes its caption text as a literal, here "SC", and every control in the
            // table points at the same help page, 'HLP_TalviNor090.htm'.
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "SC", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // NToC with length 6 and 0 decimals gives the number right-aligned in six characters,
            // and LTrim removes the left padding, so 42 is sent as "42". The picture "ZZZZZ9" also
            // has six positions, so 0 still shows one digit. This box is given no TempTags, so it
            // has no focus, change or blur script. It also passes 0 in the seventh argument, where
            // the other editable boxes pass 1.
            gx_single_line_edit2( edtavSlcnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21SlcNro), 6, 0, ",", "")), 6, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV21SlcNro), "ZZZZZ9"), "", 0, edtavSlcnro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            // Two empty cells pad the first row out to the four columns used by the rows below.
            WriteHtmlTextNl( "<TD></TD>") ;
            WriteHtmlTextNl( "<TD></TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Tipo", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            // colSpan=3 lets the code box, its prompt image and its description box share one wide
            // cell.
            WriteHtmlText( "<TD colSpan=3>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 18,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The value is RTrim-ed, so trailing blanks of the fixed-length string are not sent.
            // The box is 3 characters wide and holds 3. Its onBlur script upper-cases the typed
            // text in the browser before calling GXOnBlur, alongside the "@!" picture used for the
            // formatted value.
            gx_single_line_edit2( edtavTidcod_Internalname, StringUtil.RTrim( AV22TidCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV22TidCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(18);\"", 0, edtavTidcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            ClassString = "Image";
            StyleString = "";
            // A prompt image, whose link comes from imgprompt_Tidcod_Link, is placed directly
            // after the code box in the same cell. The same image-and-link pattern follows the
            // other code boxes that have a lookup.
            gx_bitmap( imgprompt_Tidcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Tidcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 19,'',0)\"";
            ClassString = "Attribute";
            // The description box beside a code box gets a transparent background. Its seventh
            // argument comes from edtavTiddes_Enabled instead of the literal 1 passed to the code
            // box, so this argument follows that field's value when the form is rendered.
            StyleString = "background:transparent";
            // The picture of 50 X's matches the length of 50 passed earlier in the call. The blur
            // script here has no toUpperCase, so the text keeps its case.
            gx_single_line_edit2( edtavTiddes_Internalname, StringUtil.RTrim( AV23TidDes), 50, 50, 1, 0, edtavTiddes_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV23TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(19);\"", 0, edtavTiddes_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Classificação", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 21,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Same pattern as the code box above, but 25 characters wide and long, and also
            // upper-cased on blur.
            gx_single_line_edit2( edtavCodassunto_Internalname, StringUtil.RTrim( AV24CodAss), 25, 25, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV24CodAss, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(21);\"", 0, edtavCodassunto_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // The second label of this row shares its cell with the combobox and has no closing TD
            // of its own. skipLines(1) is called between the label and the list.
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Tipo", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            skipLines( 1) ;
            /* Combobox control */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 23,'',0)\"";
            // CurrentValue is set to the same text that is passed as the value argument. That text
            // is Str with length 1 and 0 decimals, so a value of 2 becomes "2".
            cmbavTipclassif.CurrentValue = StringUtil.Str( (decimal)(AV69TipCla), 1, 0);
            // The "int" type and the valid_integer check on blur tie this list to a whole-number
            // value. Its focus number, 23, is reused in GXOnBlur(23).
            gx_combobox_ctrl (cmbavTipclassif, cmbavTipclassif_Internalname, StringUtil.Str( (decimal)(AV69TipCla), 1, 0), "int", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavTipclassif_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(23);\"", "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Código do autor", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 25,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The box is five characters wide with an "XXXXX" picture. Unlike the three-character
            // codes, it has no toUpperCase in its blur script, so the entry keeps the case it was
            // typed in.
            gx_single_line_edit2( edtavCodautor_Internalname, StringUtil.RTrim( AV25CodAut), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV25CodAut, "XXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(25);\"", 0, edtavCodautor_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // This row repeats the code, prompt and description layout in one cell spanning three
            // columns.
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Idioma", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD colSpan=3>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 27,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The box is 3 characters wide and upper-cased on blur, like the other short codes.
            gx_single_line_edit2( edtavIdicod_Internalname, StringUtil.RTrim( AV26IdiCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV26IdiCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(27);\"", 0, edtavIdicod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            ClassString = "Image";
            StyleString = "";
            // The prompt link comes from imgprompt_Idicod_Link.
            gx_bitmap( imgprompt_Idicod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Idicod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 28,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // This is a 10-character description box. It has a transparent background, and its
            // seventh argument comes from edtavIdides_Enabled.
            gx_single_line_edit2( edtavIdides_Internalname, StringUtil.RTrim( AV27IdiDes), 10, 10, 1, 0, edtavIdides_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV27IdiDes, "XXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(28);\"", 0, edtavIdides_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Autor", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD colSpan=3>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 30,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The box shows 79 characters but is given 250 as its second length. The display
            // picture is built with Replicate as a run of 252 X's instead of being written out.
            gx_single_line_edit2( edtavAutorl1_Internalname, StringUtil.RTrim( AV28AutorL), 79, 250, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV28AutorL, StringUtil.Replicate( "X", 252))), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(30);\"", 0, edtavAutorl1_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Título", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD colSpan=3>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 32,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This field uses the same sizes as the one above: 79 shown, 250 as the second length,
            // and a Replicate-built picture.
            gx_single_line_edit2( edtavTitulol1_Internalname, StringUtil.RTrim( AV30Titulo), 79, 250, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV30Titulo, StringUtil.Replicate( "X", 252))), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(32);\"", 0, edtavTitulol1_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "Edição", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 34,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a 30-character text field with no case change on blur.
            gx_single_line_edit2( edtavEdicao_Internalname, StringUtil.RTrim( AV32Edicao), 30, 30, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV32Edicao, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(34);\"", 0, edtavEdicao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock11_Internalname, 1, 1, 0, "Editora", "", "", 0, lblTextblock11_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 36,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a numeric box of five digits. NToC with length 5 and the "ZZZZ9" picture
            // both use five positions, so 7 is sent as "7". The blur script runs
            // valid_integer(this,'.') before GXOnBlur(36).
            gx_single_line_edit2( edtavEdinro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37EdiNro), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV37EdiNro), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(36);\"", 0, edtavEdinro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgprompt_Edinro_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Edinro_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor090.htm'");
            // skipLines(1) is called between the prompt image and the 25-character description
            // box, which stay in the same cell.
            skipLines( 1) ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 37,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // The description box is transparent, and its seventh argument comes from
            // edtavEdinom25_Enabled. The picture is 25 X's, matching its length.
            gx_single_line_edit2( edtavEdinom25_Internalname, StringUtil.RTrim( AV68EdiNom), 25, 25, 1, 0, edtavEdinom25_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV68EdiNom, "XXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(37);\"", 0, edtavEdinom25_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock12_Internalname, 1, 1, 0, "Ano", "", "", 0, lblTextblock12_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            // The labels "Ano" and "Mês" share one cell, separated by a slash. The next cell
            // separates its two boxes the same way.
            WriteHtmlText( "/") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock13_Internalname, 1, 1, 0, "Mês", "", "", 0, lblTextblock13_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 40,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a four-digit numeric box: NToC length 4 and picture "ZZZ9", checked with
            // valid_integer on blur.
            gx_single_line_edit2( edtavAnoedicao_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47AnoEdi), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV47AnoEdi), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(40);\"", 0, edtavAnoedicao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlText( "/") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 41,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The second box of the pair is a 15-character text field, not a number, so it gets no
            // valid_integer check.
            gx_single_line_edit2( edtavMesedicao_Internalname, StringUtil.RTrim( AV48MesEdi), 15, 15, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV48MesEdi, "XXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(41);\"", 0, edtavMesedicao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock14_Internalname, 1, 1, 0, "Local publicação", "", "", 0, lblTextblock14_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 43,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a five-digit numeric code with an integer check on blur, followed by its
            // prompt image and a 30-character description box.
            gx_single_line_edit2( edtavLpucod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54LpuCod), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV54LpuCod), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(43);\"", 0, edtavLpucod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgprompt_Lpucod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Lpucod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 44,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // The description box is transparent, and its seventh argument comes from
            // edtavLpunom_Enabled.
            gx_single_line_edit2( edtavLpunom_Internalname, StringUtil.RTrim( AV55LpuNom), 30, 30, 1, 0, edtavLpunom_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV55LpuNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(44);\"", 0, edtavLpunom_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock15_Internalname, 1, 1, 0, "Área conhec.", "", "", 0, lblTextblock15_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 46,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a three-digit numeric box: length 3 and picture "ZZ9" allow at most three
            // digits, and valid_integer runs on blur.
            gx_single_line_edit2( edtavAconro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59AcoNro), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV59AcoNro), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(46);\"", 0, edtavAconro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock16_Internalname, 1, 1, 0, "Sub-área", "", "", 0, lblTextblock16_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 48,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The last value cell of the row uses the same three-digit layout as the box before
            // it.
            gx_single_line_edit2( edtavSacnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62SacNro), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV62SacNro), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(48);\"", 0, edtavSacnro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock17_Internalname, 1, 1, 0, "Tipo aquisição", "", "", 0, lblTextblock17_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 50,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a three-character code, upper-cased on blur, with a prompt image and a
            // 10-character transparent description box after it.
            gx_single_line_edit2( edtavTpacod_Internalname, StringUtil.RTrim( AV40TpaCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV40TpaCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(50);\"", 0, edtavTpacod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgprompt_Tpacod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Tpacod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 51,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            gx_single_line_edit2( edtavTpades_Internalname, StringUtil.RTrim( AV41TpaDes), 10, 10, 1, 0, edtavTpades_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV41TpaDes, "XXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(51);\"", 0, edtavTpades_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock18_Internalname, 1, 1, 0, "Localização", "", "", 0, lblTextblock18_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 53,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a three-digit numeric code with a prompt image. There is no description box
            // after it, so the row is closed right after the image.
            gx_single_line_edit2( edtavLoccod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33LocCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV33LocCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(53);\"", 0, edtavLoccod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgprompt_Loccod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Loccod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock19_Internalname, 1, 1, 0, "Qtd exemplares", "", "", 0, lblTextblock19_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 55,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Quantity box of six digits: NToC length 6 and picture "ZZZZZ9".
            gx_single_line_edit2( edtavQtdexemp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43QtdExe), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV43QtdExe), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(55);\"", 0, edtavQtdexemp_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock20_Internalname, 1, 1, 0, "Qtd volumes", "", "", 0, lblTextblock20_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 57,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The two-digit box uses picture "Z9", so values up to 99 fit the two positions.
            gx_single_line_edit2( edtavQtdvolumes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50QtdVol), 2, 0, ",", "")), 2, 2, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV50QtdVol), "Z9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(57);\"", 0, edtavQtdvolumes_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock21_Internalname, 1, 1, 0, "Fornecedor", "", "", 0, lblTextblock21_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 59,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a six-digit numeric code with an integer check on blur. It is followed by a
            // prompt image and a 60-character transparent description box whose seventh argument
            // comes from edtavFornom_Enabled.
            gx_single_line_edit2( edtavForcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44ForCod), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV44ForCod), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(59);\"", 0, edtavForcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgprompt_Forcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Forcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 60,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            gx_single_line_edit2( edtavFornom_Internalname, StringUtil.RTrim( AV45ForNom), 60, 60, 1, 0, edtavFornom_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV45ForNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(60);\"", 0, edtavFornom_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // Label and box share one cell, separated by a non-breaking space. The three-digit
            // numeric box follows the label directly.
            gx_label_ctrl( lblTextblock22_Internalname, 1, 1, 0, "Categoria de empréstimo", "", "", 0, lblTextblock22_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 62,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavCaecod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51CaeCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV51CaeCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(62);\"", 0, edtavCaecod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock23_Internalname, 1, 1, 0, "Proprietário", "", "", 0, lblTextblock23_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 64,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Like the other three-character codes, this one is upper-cased on blur. It has no
            // prompt image.
            gx_single_line_edit2( edtavDoecodprop_Internalname, StringUtil.RTrim( AV53DoeCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV53DoeCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(64);\"", 0, edtavDoecodprop_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock24_Internalname, 1, 1, 0, "Preço unitário", "", "", 0, lblTextblock24_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 66,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The decimal value goes through NToC with length 10 and 2 decimals. The picture
            // "ZZZ,ZZ9.99" also has ten positions, so 1234.5 is shown as 1,234.50. The blur script
            // calls valid_decimal with '.', ',' and '2' instead of valid_integer.
            gx_single_line_edit2( edtavValunit_Internalname, StringUtil.LTrim( StringUtil.NToC( AV42ValUni, 10, 2, ",", "")), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV42ValUni, "ZZZ,ZZ9.99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_decimal( this,'.',',','2');;GXOnBlur(66);\"", 0, edtavValunit_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock25_Internalname, 1, 1, 0, "Moeda", "", "", 0, lblTextblock25_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 68,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a five-character text box with no case change, the same shape as the code
            // box in the fourth row.
            gx_single_line_edit2( edtavNommoeda_Internalname, StringUtil.RTrim( AV52NomMoe), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV52NomMoe, "XXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(68);\"", 0, edtavNommoeda_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock26_Internalname, 1, 1, 0, "Curso", "", "", 0, lblTextblock26_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 70,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is a five-digit numeric box checked with valid_integer on blur.
            gx_single_line_edit2( edtavCurcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60CurCod), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV60CurCod), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(70);\"", 0, edtavCurcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock27_Internalname, 1, 1, 0, "Disciplina", "", "", 0, lblTextblock27_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" " + "onFocus=\"" + "gxonfocus2(this, 72,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This is the last control: a four-digit numeric box with focus number 72, the highest
            // in the table.
            gx_single_line_edit2( edtavDcpnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61DcpNro), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV61DcpNro), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(72);\"", 0, edtavDcpnro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor090.htm'");
            // The last row, the TBODY and the table are closed in order. WriteHtmlText is used
            // here instead of the newline variant.
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            // The companion method is called with true only after the closing table tag has been
            // written.
            wb_table2_14_2V2e( true) ;
         }
         else
         {
            // When wbgen is false, no markup is written, but the companion is still called, with
            // false, so it runs on both paths.
            wb_table2_14_2V2e( false) ;
         }
      }

   }
}
