/*
 * Writes the HTML for part of a web form, made of a toolbar table of buttons, images and a number
 * field, then a section with two edits, four label and edit rows and a small table of two buttons.
 * Rendering is a chain of calls: each wb_table method opens a table and writes its cells, then
 * calls its matching method ending in "e". That method closes the surrounding markup and moves on
 * to the next piece, so the call order is what produces the HTML nesting. The fields ClassString,
 * StyleString, TempTags and sStyleString are shared scratch state, overwritten just before each
 * control that uses them. getresponse drives a whole render through PA0L2, WS0L2 and WE0L2, and
 * setparameters takes the number for AV5AtdNro from the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class garrania : GXDataArea
   {
      /// <summary>
      /// Runs after wb_table5_22_0L2 has finished its table. It writes four label and edit rows,
      /// then opens a colSpan=2 cell and renders the button table inside it. When wbgen is false
      /// nothing is written, but the same calls are still made down the chain, so the sequence of
      /// methods reached does not depend on whether HTML is produced.
      /// </summary>
      protected void wb_table5_22_0L2e( bool wbgen )
      {
         if ( wbgen )
         {
            // These closing tags end the cell and row that held the table just written by
            // wb_table5_22_0L2. The matching opening TR and TD are not written by any method here.
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Campo", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            // gxrow ties the control to the current row of grid 42 through sGXsfl_42_idx. The same
            // number (27) is passed to gxonfocus2 and, in the edit below, to GXOnBlur, so the
            // client focus and blur handlers both refer to this one control.
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 27,'',42)\"";
            ClassString = "Attribute";
            StyleString = "";
            // AV20DicNro is right-trimmed for the posted value and formatted with picture "999"
            // for display. The edit length and maximum length are both 3.
            gx_single_line_edit2( edtavDicnroetiqueta_Internalname, StringUtil.RTrim( AV20DicNro), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20DicNro, "999")), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(27);\"", 0, edtavDicnroetiqueta_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Subcampo", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 29,'',42)\"";
            ClassString = "Attribute";
            StyleString = "";
            // A one-character edit: length 1 with picture "X", so AV22DisCod holds a single
            // character.
            gx_single_line_edit2( edtavDiscodsubcampo_Internalname, StringUtil.RTrim( AV22DisCod), 1, 1, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV22DisCod, "X")), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(29);\"", 0, edtavDiscodsubcampo_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Repetição campo", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 31,'',42)\"";
            ClassString = "Attribute";
            StyleString = "";
            // For numeric variables the posted value comes from NToC with length 3 and no
            // decimals, with leading blanks removed, while display uses picture "ZZ9". The onBlur
            // handler runs valid_integer with '.' before GXOnBlur(31), so a non-integer is checked
            // on the client before the blur handler runs.
            gx_single_line_edit2( edtavCatnrorepcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CatNro), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV21CatNro), "ZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(31);\"", 0, edtavCatnrorepcampo_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Repetição subcampo", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 33,'',42)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Built the same way as the Repetição campo edit, but bound to AV23SatNro and using
            // blur number 33.
            gx_single_line_edit2( edtavSatnrorepsubcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23SatNro), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV23SatNro), "ZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(33);\"", 0, edtavSatnrorepsubcampo_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            // colSpan=2 makes the button table span both the label column and the edit column of
            // these rows.
            WriteHtmlText( "<TD colSpan=2>") ;
            wb_table6_34_0L2( true) ;
         }
         else
         {
            wb_table6_34_0L2( false) ;
         }
      }

      /// <summary>
      /// Closes the colSpan cell, the last row and the table whose rows wb_table5_22_0L2e wrote,
      /// then passes control on to wb_table4_20_0L2e. With wbgen false it only passes control on.
      /// </summary>
      protected void wb_table6_34_0L2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table4_20_0L2e( true) ;
         }
         else
         {
            wb_table4_20_0L2e( false) ;
         }
      }

      /// <summary>
      /// Renders the two-button table, "Apaga campo" and "Apaga Subcampo", inside the colSpan cell
      /// opened by wb_table5_22_0L2e.
      /// </summary>
      protected void wb_table6_34_0L2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            // The id attribute is written only when the internal name is non-empty after
            // right-trimming. Adding RTrim("") in front changes nothing. The class check below
            // compares a constant, so its condition is always true.
            if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( tbltbl34_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl34_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( "TableGrid"), "") != 0 )
            {
               WriteHtmlText( " class=\""+StringUtil.RTrim( "TableGrid")+"\"") ;
            }
            // Border 0 is written both as an attribute and into sStyleString. That makes
            // sStyleString non-empty, so this table always gets a style attribute, unlike tables 5
            // and 1, where sStyleString stays empty and no style attribute is written.
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";" ;
            // StringUtil.Str pads the number to width 10, and LTrim removes the leading blanks, so
            // the attributes read cellpadding="1" and cellspacing="2".
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 35,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The string "E\\'APAGA CAMPO\\'." names the server event the button fires. The
            // onclick prefix calls GX_setgridevent with grid 42 and the current row index
            // nGXsfl_42_idx (formatted to width 4), so the event is tied to the row that was
            // current when the page was rendered.
            gx_button_ctrl2( 1, bttBt_apagacampo_Internalname, "Apaga campo", "", "", StyleString, ClassString, 1, 1, 5, bttBt_apagacampo_Jsonclick, "E\\'APAGA CAMPO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 36,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBt_apagasubcampo_Internalname, "Apaga Subcampo", "", "", StyleString, ClassString, 1, 1, 5, bttBt_apagasubcampo_Jsonclick, "E\\'APAGA SUBCAMPO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            // The closing method is called only after this table's markup is complete. Moving the
            // call earlier would close the outer cell and table before this table had been
            // written.
            wb_table6_34_0L2e( true) ;
         }
         else
         {
            wb_table6_34_0L2e( false) ;
         }
      }

      /// <summary>
      /// Writes the first table of the section, one row with two cells: the AV5AtdNro number and
      /// the AV72DscRev flag. Unlike most edits here, their enabled and visible arguments come from
      /// the fields edtavAtdnro_Enabled, edtavDscrevisar_Visible and edtavDscrevisar_Enabled, so
      /// other code can lock or hide them before rendering.
      /// </summary>
      protected void wb_table5_22_0L2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( tbltbl22_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl22_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( "TableGrid"), "") != 0 )
            {
               WriteHtmlText( " class=\""+StringUtil.RTrim( "TableGrid")+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 23,'',42)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // A six-digit integer edit: NToC uses length 6 and display uses picture "ZZZZZ9". Its
            // enabled state comes from edtavAtdnro_Enabled instead of the constant 1 used by the
            // other edits.
            gx_single_line_edit2( edtavAtdnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5AtdNro), 6, 0, ",", "")), 6, 6, 1, 0, edtavAtdnro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV5AtdNro), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(23);\"", 0, edtavAtdnro_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 24,'',42)\"";
            ClassString = "Attribute";
            StyleString = "color:#C00000; background:transparent";
            // A one-character edit with picture "X", drawn in red on a transparent background by
            // the style set above.
            gx_single_line_edit2( edtavDscrevisar_Internalname, StringUtil.RTrim( AV72DscRev), 1, 1, edtavDscrevisar_Visible, 0, edtavDscrevisar_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV72DscRev, "X")), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(24);\"", 0, edtavDscrevisar_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table5_22_0L2e( true) ;
         }
         else
         {
            wb_table5_22_0L2e( false) ;
         }
      }

      /// <summary>
      /// Writes the toolbar as a single row of cells, in this order: the OK, Campo 008, Apaga and
      /// Nova buttons, two linked images, the Log, Ajuda, Fechar and Voltar buttons, a number edit
      /// with the "=&gt;" button, and the title label. It then calls wb_table1_3_0L2e.
      /// </summary>
      protected void wb_table1_3_0L2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+StringUtil.RTrim( "Table")+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // OK fires EENTER, while the custom buttons fire quoted event names such as 'CAMPO
            // 008'. Each button passes grid 42 and the current row through GX_setgridevent in the
            // same way as the buttons in the two-button table.
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton4_Internalname, "Campo 008", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'CAMPO 008\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBt_apagaautoridade_Internalname, "Apaga", "", "", StyleString, ClassString, 1, 1, 5, bttBt_apagaautoridade_Jsonclick, "E\\'APAGA AUTORIDADE\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton9_Internalname, "Nova", "", "", StyleString, ClassString, 1, 1, 5, bttButton9_Jsonclick, "E\\'NOVA\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Image";
            StyleString = "";
            // The image link and target are taken from imgVinculo_Link and imgVinculo_Linktarget,
            // so where a click leads is set by whatever code assigns those fields before
            // rendering. The second image works the same way through imgLista_Link and
            // imgLista_Linktarget.
            gx_bitmap( imgVinculo_Internalname, "", "vinculo.jpg", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgVinculo_Link, imgVinculo_Linktarget, 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgLista_Internalname, "", "lista_vinculo.jpg", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgLista_Link, imgLista_Linktarget, 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton10_Internalname, "Log", "", "", StyleString, ClassString, 1, 1, 5, bttButton10_Jsonclick, "E\\'VER LOG\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The Ajuda button is the only one in the toolbar that passes 2 as its first argument
            // and 3 where the others pass 5, and it fires EHELP. Fechar passes 1 in that position
            // and fires ECANCEL.
            gx_button_ctrl2( 2, bttBtn_help2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton6_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton6_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton2_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 14,'',42)\"";
            ClassString = "Attribute";
            StyleString = "";
            // AV69AtdNro is a separate variable from AV5AtdNro, which is shown in the next
            // section. It is an editable six-digit integer that sits right before the "=>" button,
            // which fires 'IR PARA'.
            gx_single_line_edit2( edtavAtdnronavegar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69AtdNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV69AtdNro), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(14);\"", 0, edtavAtdnronavegar_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',42)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton3_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'IR PARA\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextTable";
            StyleString = "";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Autoridades: Entrada de campos Marc", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_GarraNia.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_0L2e( true) ;
         }
         else
         {
            wb_table1_3_0L2e( false) ;
         }
      }

      /// <summary>
      /// Creates the objects and initializes the form, then stores the first parameter. Because
      /// AV5AtdNro is assigned after initialize, the caller's value is the last one written here.
      /// obj needs at least one element, and Convert.ToInt32 throws if obj[0] cannot be converted
      /// to an int.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5AtdNro = (int)(Convert.ToInt32(obj[0]));
      }

      /// <summary>
      /// The context message list is swapped for LclMsgLst while rendering and put back afterwards,
      /// so messages raised during this response go to the local list and the caller's list comes
      /// back unchanged. nGotPars and nGXWrapped are set before PA0L2, WS0L2 and WE0L2 run in that
      /// order, followed by cleanup. The empty return value shows the output goes out through the
      /// page writers, not through the returned string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA0L2( ) ;
         WS0L2( ) ;
         WE0L2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Has an empty body, so calling it writes nothing and changes no state.
      /// </summary>
      public  void responsestatic( String sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the Thm001.css stylesheet link, then one script tag for each entry of
      /// Form.Jscriptsrc. The loop index starts at 1 and runs up to Count inclusive, so the
      /// collection is read with 1-based positions. An empty collection leaves only the stylesheet
      /// link.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst))) +"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes an inline script that defines GXBadNumMsg on every render. GXPARAMETERS and the
      /// focus call are added only when context.nUserReturn is 0.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            // The focus call is written only when GX_FocusControl is non-empty after trimming. It
            // is then written as a member name of document.forms[0], so GX_FocusControl must hold
            // a name that forms[0] exposes.
            if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]." + GX_FocusControl + ");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         // The help script is included before the screen's own script, so functions in garrania.js
         // can call anything gx_help.js defines.
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "garrania.js")+"\"></script>") ;
      }
   }
}
