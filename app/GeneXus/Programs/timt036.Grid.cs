/*
 * Writes one row of the editable Grid1 into the page and reads that row back from the posted form.
 * SendRow4070 picks the row's back style and CSS line class, then adds the visible cells: a number
 * field with a prompt image, and further number, text and date fields. It then writes hidden
 * fields carrying the Z-prefixed values, the row status flags, each cell's enabled state and the
 * prompt link. ReadRow4070 undoes this on postback: it moves to the next row index and reads the
 * same field names back into the A and Z fields, so both methods must keep field names and number
 * and date formats in step. Every per-row field name ends in the shared four-digit suffix
 * sGXsfl_126_idx.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs {
    public partial class timt036 : GXDataArea, IRequiresSessionState
  {
    /// <summary>
    /// Builds a fresh GXWebRow, fills its cells from the current A fields, writes the row's hidden
    /// state and appends the row to Grid1Container.
    /// </summary>
    protected void SendRow4070( )
    {
       Grid1Row = GXWebRow.GetNew(context) ;
       // Chooses the row look from subGrid1_Backcolorstyle. 0 and 2 give the "Odd" class, 1 gives
       // "Uniform" with the grid-wide back colour, and 3 alternates by row index. A value outside
       // 0 to 3, or an empty subGrid1_Class, leaves the previous row's style and class in place.
       if ( subGrid1_Backcolorstyle == 0 )
       {
          subGrid1_Backstyle = 0;
          if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
          {
             subGrid1_Linesclass = subGrid1_Class+"Odd";
          }
       }
       else if ( subGrid1_Backcolorstyle == 1 )
       {
          subGrid1_Backstyle = 0;
          subGrid1_Backcolor = subGrid1_Allbackcolor;
          if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
          {
             subGrid1_Linesclass = subGrid1_Class+"Uniform";
          }
       }
       else if ( subGrid1_Backcolorstyle == 2 )
       {
          subGrid1_Backstyle = 1;
          if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
          {
             subGrid1_Linesclass = subGrid1_Class+"Odd";
          }
          subGrid1_Backcolor = (int)(0x0);
       }
       else if ( subGrid1_Backcolorstyle == 3 )
       {
          subGrid1_Backstyle = 1;
          // Alternation follows the numeric index: row 4 gets class+"Even" and row 5 gets
          // class+"Odd". Both branches set the back colour to 0, so only the class differs.
          if ( ( nGXsfl_126_idx % 2 ) == 0 )
          {
             subGrid1_Backcolor = (int)(0x0);
             if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
             {
                subGrid1_Linesclass = subGrid1_Class+"Even";
             }
          }
          else
          {
             subGrid1_Backcolor = (int)(0x0);
             if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
             {
                subGrid1_Linesclass = subGrid1_Class+"Odd";
             }
          }
       }
       // The prompt link is built only when Gx_mode is neither "DSP" nor "UPD", so the lookup can
       // fill SLCNRO_ only in the other modes. The popup writes its result into this row's SLCNRO_
       // control and is also given the row's nIsMod_70_ field.
       imgprompt_147_Link = (StringUtil.StrCmp(Gx_mode, "DSP") != 0) && (StringUtil.StrCmp(Gx_mode, "UPD") != 0) ? "javascript:gx.popup.openPrompt('"+"promptsc.aspx',["+"{Ctrl:gx.dom.el('"+"SLCNRO_"+sGXsfl_126_idx+"'), id:'"+"SLCNRO_"+sGXsfl_126_idx+"'"+",IOType:'out'}"+"],gx.dom.form()."+"nIsMod_70_"+sGXsfl_126_idx+","+"'', false"+",false);" : "";
       // When the field changes, the client sets this row's nIsMod_70_ hidden field to 1, which
       // ReadRow4070 reads back into nIsMod_70. The focus handler is given the row suffix and grid
       // 126.
       TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_"+sGXsfl_126_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 127,'',false,'"+sGXsfl_126_idx+"',126)\"";
       /* Subfile cell */
       ROClassString = "Attribute";
       // The number cell's value is passed twice: as a plain 6-digit string and through the
       // "ZZZZZ9" picture, both left-trimmed (42 gives "42"). Change and blur run integer
       // validation on the client before the normal event handlers.
       Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSlcNro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A147SlcNro), "ZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,127);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSlcNro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSlcNro_Enabled,(short)1,"number","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)126,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
       /* Subfile cell */
       ClassString = "gx-prompt Image";
       StyleString = "";
       sImgUrl = context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
       // The prompt image gets the link built above, which is an empty string in DSP and UPD
       // modes, and the visibility held in imgprompt_147_Visible.
       Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)imgprompt_147_Internalname,sImgUrl,imgprompt_147_Link,"","",context.GetTheme( ),imgprompt_147_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
       /* Subfile cell */
       ROClassString = "Attribute";
       // The formatted value is left-trimmed only while the cell is enabled. A disabled cell keeps
       // the picture's padding, so 123 with "ZZZZZZ9" becomes four spaces followed by "123".
       Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSlcNroDocu_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A221SlcNroDocu), 7, 0, ",", "")),((edtSlcNroDocu_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A221SlcNroDocu), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A221SlcNroDocu), "ZZZZZZ9")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSlcNroDocu_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSlcNroDocu_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)126,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
       /* Subfile cell */
       ROClassString = "Attribute";
       // The description is right-trimmed and passed with a width of 250 and left alignment.
       // Unlike the number cells, it has no formatted second value.
       Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSlcDscTitu_Internalname,StringUtil.RTrim( A904SlcDscTitu),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSlcDscTitu_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSlcDscTitu_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)250,(short)0,(short)0,(short)126,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
       /* Subfile cell */
       ROClassString = "Attribute";
       // Visible dates use the "99/99/9999" picture for both values; ReadRow4070 parses them back
       // with CToD mode 2.
       Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSlcDatSoli_Internalname,context.localUtil.Format(A220SlcDatSoli, "99/99/9999"),context.localUtil.Format( A220SlcDatSoli, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSlcDatSoli_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSlcDatSoli_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)126,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
       /* Subfile cell */
       ROClassString = "Attribute";
       Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSlcDatPreR_Internalname,context.localUtil.Format(A900SlcDatPreR, "99/99/9999"),context.localUtil.Format( A900SlcDatPreR, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSlcDatPreR_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSlcDatPreR_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)126,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
       /* Subfile cell */
       ROClassString = "Attribute";
       Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSlcQuantid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A912SlcQuantid), 6, 0, ",", "")),((edtSlcQuantid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A912SlcQuantid), "ZZZZZ9")) : context.localUtil.Format( (decimal)(A912SlcQuantid), "ZZZZZ9")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSlcQuantid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSlcQuantid_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)126,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
       /* Subfile cell */
       ROClassString = "Attribute";
       // The unit value keeps two decimals. It is written with "," as the first separator,
       // matching the first separator ReadRow4070 passes to CToN, so the number parses back to the
       // same value.
       Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSlcValUnit_Internalname,StringUtil.LTrim( StringUtil.NToC( A914SlcValUnit, 10, 2, ",", "")),((edtSlcValUnit_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A914SlcValUnit, "ZZZ,ZZ9.99")) : context.localUtil.Format( A914SlcValUnit, "ZZZ,ZZ9.99")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSlcValUnit_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSlcValUnit_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)126,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
       // This call and the null call further down bracket the hidden-field writes so they are sent
       // together with this grid row.
       context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
       send_integrity_lvl_hashes4070( ) ;
       // The Z fields are written under names ending in the row suffix, and ReadRow4070 reads them
       // back under the same names. Several of them (SlcNroPedi, DesL1Ti, NomL1Au, DatRece,
       // IndSitu, ForCod) have no visible cell, so these hidden fields are the only way they
       // survive a postback.
       GXCCtl = "Z147SlcNro_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z147SlcNro), 6, 0, ",", "")));
       GXCCtl = "Z910SlcNroPedi_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910SlcNroPedi), 6, 0, ",", "")));
       GXCCtl = "Z902SlcDesL1Ti_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z902SlcDesL1Ti));
       GXCCtl = "Z908SlcNomL1Au_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z908SlcNomL1Au));
       GXCCtl = "Z220SlcDatSoli_" + sGXsfl_126_idx;
       // Hidden dates use DToC mode 0 with "/" and are parsed back with CToD mode 0, a different
       // mode from the visible date cells.
       GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z220SlcDatSoli, 0, "/"));
       GXCCtl = "Z900SlcDatPreR_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z900SlcDatPreR, 0, "/"));
       GXCCtl = "Z901SlcDatRece_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z901SlcDatRece, 0, "/"));
       GXCCtl = "Z912SlcQuantid_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z912SlcQuantid), 6, 0, ",", "")));
       GXCCtl = "Z914SlcValUnit_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z914SlcValUnit, 10, 2, ",", "")));
       GXCCtl = "Z221SlcNroDocu_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z221SlcNroDocu), 7, 0, ",", "")));
       GXCCtl = "Z222SlcIndSitu_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z222SlcIndSitu));
       GXCCtl = "Z18ForCod_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", "")));
       GXCCtl = "SLCNROPEDI_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A910SlcNroPedi), 6, 0, ",", "")));
       // These are the row status flags (deleted, exists, modified) as 4-digit numbers. nIsMod_70
       // can also be changed on the client by the handler in TempTags.
       GXCCtl = "nRcdDeleted_70_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_70), 4, 0, ",", "")));
       GXCCtl = "nRcdExists_70_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_70), 4, 0, ",", "")));
       GXCCtl = "nIsMod_70_" + sGXsfl_126_idx;
       GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_70), 4, 0, ",", "")));
       // Each cell's enabled state is stored per row so that ReadRow4070 can restore it. The
       // values are whole numbers, so the "." separator used here does not affect the read with
       // ",".
       GxWebStd.gx_hidden_field( context, "SLCNRO_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNro_Enabled), 5, 0, ".", "")));
       GxWebStd.gx_hidden_field( context, "SLCNRODOCU_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNroDocu_Enabled), 5, 0, ".", "")));
       GxWebStd.gx_hidden_field( context, "SLCDSCTITU_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDscTitu_Enabled), 5, 0, ".", "")));
       GxWebStd.gx_hidden_field( context, "SLCDATSOLI_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatSoli_Enabled), 5, 0, ".", "")));
       GxWebStd.gx_hidden_field( context, "SLCDATPRER_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatPreR_Enabled), 5, 0, ".", "")));
       GxWebStd.gx_hidden_field( context, "SLCQUANTID_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcQuantid_Enabled), 5, 0, ".", "")));
       GxWebStd.gx_hidden_field( context, "SLCVALUNIT_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcValUnit_Enabled), 5, 0, ".", "")));
       // The prompt link is stored per row; ReadRow4070 copies it back into imgprompt_147_Link.
       GxWebStd.gx_hidden_field( context, "PROMPT_147_"+sGXsfl_126_idx+"Link", StringUtil.RTrim( imgprompt_147_Link));
       context.httpAjaxContext.ajax_sending_grid_row(null);
       // The row is added only after all its hidden fields are written and the Ajax row context is
       // cleared.
       Grid1Container.AddRow(Grid1Row);
       // Recomputes GXKey from the session cookie after each row is sent.
       sendsecurityrow_12670( ) ;
    }

    /// <summary>
    /// Reads the next posted grid row into the A, Z and flag fields, in the same names and formats
    /// SendRow4070 wrote.
    /// </summary>
    protected void ReadRow4070( )
    {
       // The index is advanced before anything is read, so a call starting from index 0 reads the
       // fields suffixed "0001". Each further call moves one row down.
       nGXsfl_126_idx = (short)(nGXsfl_126_idx+1);
       // The suffix is the index left-padded with zeros to four characters, for example 12 gives
       // "0012". This must match the suffix used when the row was sent.
       sGXsfl_126_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_126_idx), 4, 0), 4, "0");
       // Runs once the new suffix is set; the reads below that use the _Internalname fields come
       // after it.
       SubsflControlProps_12670( ) ;
       // The enabled states are restored before the values, from the SLCNRO_...Enabled style
       // fields written by SendRow4070.
       edtSlcNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCNRO_"+sGXsfl_126_idx+"Enabled"), ",", "."));
       edtSlcNroDocu_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCNRODOCU_"+sGXsfl_126_idx+"Enabled"), ",", "."));
       edtSlcDscTitu_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCDSCTITU_"+sGXsfl_126_idx+"Enabled"), ",", "."));
       edtSlcDatSoli_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCDATSOLI_"+sGXsfl_126_idx+"Enabled"), ",", "."));
       edtSlcDatPreR_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCDATPRER_"+sGXsfl_126_idx+"Enabled"), ",", "."));
       edtSlcQuantid_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCQUANTID_"+sGXsfl_126_idx+"Enabled"), ",", "."));
       edtSlcValUnit_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCVALUNIT_"+sGXsfl_126_idx+"Enabled"), ",", "."));
       imgprompt_147_Link = cgiGet( "PROMPT_147_"+sGXsfl_126_idx+"Link");
       // Only the first number field is range-checked. A value below 0 or above 999999 adds a
       // "GXM_badnum" message for this row's control, sets AnyError and wbErr, moves focus to that
       // control and stores 0 instead of the input. For example, 1000000 is rejected and
       // A147SlcNro becomes 0.
       if ( ( ( context.localUtil.CToN( cgiGet(edtSlcNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtSlcNro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
       {
          GXCCtl = "SLCNRO_" + sGXsfl_126_idx;
          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
          AnyError = 1;
          GX_FocusControl = edtSlcNro_Internalname;
          wbErr = true;
          A147SlcNro = 0;
       }
       else
       {
          A147SlcNro = (int)(context.localUtil.CToN( cgiGet(edtSlcNro_Internalname), ",", "."));
       }
       // The remaining visible cells are converted without a range check and are stored in their A
       // fields as parsed.
       A221SlcNroDocu = (int)(context.localUtil.CToN( cgiGet(edtSlcNroDocu_Internalname), ",", "."));
       A904SlcDscTitu = cgiGet( edtSlcDscTitu_Internalname);
       n904SlcDscTitu = false;
       A220SlcDatSoli = context.localUtil.CToD( cgiGet(edtSlcDatSoli_Internalname), 2);
       A900SlcDatPreR = context.localUtil.CToD( cgiGet(edtSlcDatPreR_Internalname), 2);
       A912SlcQuantid = (int)(context.localUtil.CToN( cgiGet(edtSlcQuantid_Internalname), ",", "."));
       A914SlcValUnit = context.localUtil.CToN( cgiGet(edtSlcValUnit_Internalname), ",", ".");
       // The Z fields are read back from the hidden fields SendRow4070 wrote for this row.
       GXCCtl = "Z147SlcNro_" + sGXsfl_126_idx;
       Z147SlcNro = (int)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
       GXCCtl = "Z910SlcNroPedi_" + sGXsfl_126_idx;
       Z910SlcNroPedi = (int)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
       GXCCtl = "Z902SlcDesL1Ti_" + sGXsfl_126_idx;
       Z902SlcDesL1Ti = cgiGet( GXCCtl);
       GXCCtl = "Z908SlcNomL1Au_" + sGXsfl_126_idx;
       Z908SlcNomL1Au = cgiGet( GXCCtl);
       GXCCtl = "Z220SlcDatSoli_" + sGXsfl_126_idx;
       Z220SlcDatSoli = context.localUtil.CToD( cgiGet( GXCCtl), 0);
       GXCCtl = "Z900SlcDatPreR_" + sGXsfl_126_idx;
       Z900SlcDatPreR = context.localUtil.CToD( cgiGet( GXCCtl), 0);
       GXCCtl = "Z901SlcDatRece_" + sGXsfl_126_idx;
       Z901SlcDatRece = context.localUtil.CToD( cgiGet( GXCCtl), 0);
       GXCCtl = "Z912SlcQuantid_" + sGXsfl_126_idx;
       Z912SlcQuantid = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       GXCCtl = "Z914SlcValUnit_" + sGXsfl_126_idx;
       Z914SlcValUnit = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
       GXCCtl = "Z221SlcNroDocu_" + sGXsfl_126_idx;
       Z221SlcNroDocu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       GXCCtl = "Z222SlcIndSitu_" + sGXsfl_126_idx;
       Z222SlcIndSitu = cgiGet( GXCCtl);
       GXCCtl = "Z18ForCod_" + sGXsfl_126_idx;
       Z18ForCod = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       // Attributes with no visible cell take their A value from the matching Z hidden field, so
       // for these fields the current value equals the value sent with the row.
       GXCCtl = "Z910SlcNroPedi_" + sGXsfl_126_idx;
       A910SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       GXCCtl = "Z902SlcDesL1Ti_" + sGXsfl_126_idx;
       A902SlcDesL1Ti = cgiGet( GXCCtl);
       GXCCtl = "Z908SlcNomL1Au_" + sGXsfl_126_idx;
       A908SlcNomL1Au = cgiGet( GXCCtl);
       GXCCtl = "Z901SlcDatRece_" + sGXsfl_126_idx;
       A901SlcDatRece = context.localUtil.CToD( cgiGet( GXCCtl), 0);
       GXCCtl = "Z222SlcIndSitu_" + sGXsfl_126_idx;
       A222SlcIndSitu = cgiGet( GXCCtl);
       GXCCtl = "Z18ForCod_" + sGXsfl_126_idx;
       A18ForCod = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       n18ForCod = false;
       GXCCtl = "SLCNROPEDI_" + sGXsfl_126_idx;
       // The value read here from the SLCNROPEDI_ field replaces the one just taken from the Z910
       // field, so A910SlcNroPedi ends up with this value.
       A910SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       // The status flags are read as shorts, which includes any nIsMod_70 change made on the
       // client.
       GXCCtl = "nRcdDeleted_70_" + sGXsfl_126_idx;
       nRcdDeleted_70 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       GXCCtl = "nRcdExists_70_" + sGXsfl_126_idx;
       nRcdExists_70 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       GXCCtl = "nIsMod_70_" + sGXsfl_126_idx;
       nIsMod_70 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
       // Runs after every field of the row has been read, with the current row suffix.
       CheckSecurityRow40126(sGXsfl_126_idx);
    }

    /// <summary>
    /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key; it runs once per row
    /// sent.
    /// </summary>
    protected void sendsecurityrow_12670( )
    {
       GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
    }

    /// <summary>
    /// Derives GXKey the same way as sendsecurityrow_12670, from the session cookie and the server
    /// key.
    /// </summary>
    protected void CheckSecurityRow40126( string sGXChecksfl_idx )
    {
       GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
    }

    /// <summary>
    /// Copies the current enabled flags of the seven grid edit fields into the def-prefixed fields.
    /// ReadRow4070 overwrites the edt..._Enabled fields from the request, so this copy holds
    /// whatever values were current when it was called.
    /// </summary>
    protected void assign_properties_default( )
    {
       defedtSlcValUnit_Enabled = edtSlcValUnit_Enabled;
       defedtSlcQuantid_Enabled = edtSlcQuantid_Enabled;
       defedtSlcDatPreR_Enabled = edtSlcDatPreR_Enabled;
       defedtSlcDatSoli_Enabled = edtSlcDatSoli_Enabled;
       defedtSlcDscTitu_Enabled = edtSlcDscTitu_Enabled;
       defedtSlcNroDocu_Enabled = edtSlcNroDocu_Enabled;
       defedtSlcNro_Enabled = edtSlcNro_Enabled;
    }
}
}
