/*
 * Validation routines for a catalog-entry web form, plus the HTML writers for part of its layout,
 * all sharing the class's fields. S152 reads a subfield definition through cursor 10 and copies
 * its attributes into AV fields. S162 then checks the subfield repeat count against that
 * definition, and S172 uses it to look up an existing value or fall back to the default. S122 does
 * the same repeat check for the field. Each check reports failure by setting AV24TemErr to "S" and
 * Gx_msg to a message. The wb_table methods emit nested tables as a chain, each opening markup and
 * handing the wbgen flag to the next writer or to its closing "e" counterpart.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
	public partial class garrania : GXDataArea {
		protected void S152( )
		{
			/* 'S_TEM_ERR' Routine */
			AV24TemErr = "S";
			Gx_msg = "Subcampo incorreto";
			/* Using cursor H000L12 */
			pr_default.execute(10, new Object[] {AV15DocTip, AV28DicNro, AV22DisCod});
			// Status 101 marks the end of the cursor's rows. The loop visits every match, so with
			// several rows the last one read supplies the AV values.
			while ( (pr_default.getStatus(10) != 101) )
			{
				A649DisCod = H000L12_A649DisCod[0];
				n649DisCod = H000L12_n649DisCod[0];
				A658DicNro = H000L12_A658DicNro[0];
				A657DicTip = H000L12_A657DicTip[0];
				A648DisNom = H000L12_A648DisNom[0];
				n648DisNom = H000L12_n648DisNom[0];
				A659DisNro = H000L12_A659DisNro[0];
				A650DisInd = H000L12_A650DisInd[0];
				n650DisInd = H000L12_n650DisInd[0];
				A652DisInd = H000L12_A652DisInd[0];
				n652DisInd = H000L12_n652DisInd[0];
				A645DicVal = H000L12_A645DicVal[0];
				n645DicVal = H000L12_n645DicVal[0];
				A654DisTip = H000L12_A654DisTip[0];
				n654DisTip = H000L12_n654DisTip[0];
				A645DicVal = H000L12_A645DicVal[0];
				n645DicVal = H000L12_n645DicVal[0];
				// These copies are what later routines read. S172 passes AV30DisNro as a cursor
				// parameter and falls back to AV43DicVal, and S162 tests AV41DisInd, so S152 must
				// run first for those to be current.
				AV29DisNom = A648DisNom;
				AV30DisNro = A659DisNro;
				AV41DisInd = A650DisInd;
				AV44DisInd = A652DisInd;
				AV43DicVal = A645DicVal;
				AV31DisTip = A654DisTip;
				AV24TemErr = "N";
				pr_default.readNext(10);
			}
			// Closing cursor 10 releases it so the next execute on the same slot starts a fresh
			// query.
			pr_default.close(10);
		}

		protected void S122( )
		{
			/* 'S_NR_CAM' Routine */
			if ( (0==AV21CatNro) )
			{
				// A repeat count of zero fails here. The second test needs a count above 1, so at
				// most one of the two messages is set per call.
				AV24TemErr = "S";
				Gx_msg = "Informe o número de repetição do campo";
			}
			// More than one repetition is accepted only when the trimmed AV40DicInd equals "NR".
			// For example, AV21CatNro 2 with AV40DicInd "N" sets the error. Neither check ever
			// resets the flag to "N", so an earlier "S" survives.
			if ( (AV21CatNro>1) && ! ( StringUtil.StrCmp(StringUtil.RTrim( AV40DicInd), StringUtil.RTrim( "NR")) == 0 ) )
			{
				AV24TemErr = "S";
				Gx_msg = "Este campo não é repetitivo";
			}
		}

		protected void S162( )
		{
			/* 'S_NR_SUB' Routine */
			if ( (0==AV23SatNro) )
			{
				// Same pattern as S122, applied to the subfield repeat count AV23SatNro.
				AV24TemErr = "S";
				Gx_msg = "Informe o número de repetição do subcampo";
			}
			// AV41DisInd is filled by S152, so this check reflects the subfield last looked up
			// there.
			if ( (AV23SatNro>1) && ! ( StringUtil.StrCmp(StringUtil.RTrim( AV41DisInd), StringUtil.RTrim( "NR")) == 0 ) )
			{
				AV24TemErr = "S";
				Gx_msg = "Este subcampo não é repetitivo";
			}
		}

		protected void S172( )
		{
			/* 'S_VAL_IND' Routine */
			AV33IndJaE = "N";
			/* Using cursor H000L13 */
			pr_default.execute(11, new Object[] {AV5AtdNro, AV28DicNro, AV21CatNro, AV30DisNro, AV23SatNro});
			// Cursor 11 is keyed by AV5AtdNro, the dictionary number, the field repeat, the
			// subfield number and the subfield repeat, so it finds the value already stored for
			// that exact position.
			while ( (pr_default.getStatus(11) != 101) )
			{
				A743SatNro = H000L13_A743SatNro[0];
				A742SatNro = H000L13_A742SatNro[0];
				A741CatNro = H000L13_A741CatNro[0];
				A740CatNro = H000L13_A740CatNro[0];
				A734AtdNro = H000L13_A734AtdNro[0];
				A736CatVal = H000L13_A736CatVal[0];
				n736CatVal = H000L13_n736CatVal[0];
				A735CatVal = H000L13_A735CatVal[0];
				n735CatVal = H000L13_n735CatVal[0];
				A736CatVal = H000L13_A736CatVal[0];
				n736CatVal = H000L13_n736CatVal[0];
				A735CatVal = H000L13_A735CatVal[0];
				n735CatVal = H000L13_n735CatVal[0];
				// Marks that a stored value exists. The break after it keeps only the first row
				// returned.
				AV33IndJaE = "S";
				// The stored value is rebuilt by applying + to its two columns, A735CatVal then
				// A736CatVal.
				AV35ValInd = A735CatVal+A736CatVal;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Reached both after the break and when no row exists, so cursor 11 is closed on
			// either path.
			pr_default.close(11);
			// With no stored row, AV33IndJaE is still "N" and the value falls back to the default
			// AV43DicVal taken from the subfield definition in S152.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV33IndJaE), StringUtil.RTrim( "N")) == 0 )
			{
				AV35ValInd = AV43DicVal;
			}
		}

		/// <summary>
		/// Runs only for dictionary numbers between "100" and "190" inclusive. The test compares
		/// trimmed text, not numbers, so "150" passes and "200" fails, but "15" and "1000" also
		/// pass because they sort between the bounds.
		/// </summary>
		protected void S142( )
		{
			/* 'CONF_CATALOGO' Routine */
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV20DicNro), StringUtil.RTrim( "100")) >= 0) && (StringUtil.StrCmp(StringUtil.RTrim( AV20DicNro), StringUtil.RTrim( "190")) <= 0) )
			{
				// AV5AtdNro is passed by ref, so after this call the field holds whatever pmap051
				// leaves in it.
				new pmap051(context ).execute( ref  AV5AtdNro) ;
			}
		}

		protected void wb_table3_45_0L2( bool wbgen )
		{
			// When wbgen is false no markup is written, but the matching end method is still
			// called with false so the chain of writers continues in order.
			if ( wbgen )
			{
				/* Table start */
				WriteHtmlText( "<table") ;
				// An id attribute is written only when the trimmed internal name is non-empty.
				if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl45_Internalname)) != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl45_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp("Table", "") != 0 )
				{
					WriteHtmlText( " class=\""+"Table"+""+"\"") ;
				}
				// Str pads the number to width 10 and LTrim removes the padding, so the attribute
				// reads cellpadding="1".
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD title=\"Alterna indicador de revisão entre Sim e Não\">") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 46,'',42)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Each button carries a quoted event name and a GX_setgridevent call with grid 42
				// and the current nGXsfl_42_idx. This ties a click to the row being rendered in
				// that grid.
				gx_button_ctrl2( 1, bttButton11_Internalname, "Revisar", "", "", StyleString, ClassString, 1, 1, 5, bttButton11_Jsonclick, "E\\'REVISAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 47,'',42)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton5_Internalname, "Transfere", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'TRANSFERE\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 48,'',42)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton7_Internalname, "De / Para", "", "", StyleString, ClassString, 1, 1, 5, bttButton7_Jsonclick, "E\\'DE / PARA\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 49,'',42)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton8_Internalname, "Metadados", "", "", StyleString, ClassString, 1, 1, 5, bttButton8_Jsonclick, "E\\'VER TERMOS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(42), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)+");", "", "'HLP_GarraNia.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_42_idx+"\" onFocus=\"gxonfocus2(this, 50,'',42)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// The value is right-trimmed and formatted with a 30-character mask, matching the
				// size and length of 30 passed just before it.
				gx_single_line_edit2( edtavDscdocumentos_Internalname, StringUtil.RTrim( AV70DscDoc), 30, 30, 1, 0, edtavDscdocumentos_Enabled, 0, 0, 0, edtavDscdocumentos_Link, edtavDscdocumentos_Linktarget, StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV70DscDoc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(50);\"", 0, edtavDscdocumentos_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_42_idx+"\" onFocus=\"gxonfocus2(this, 51,'',42)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				gx_single_line_edit2( edtavDscdicionario_Internalname, StringUtil.RTrim( AV12DscDic), 30, 30, 1, 0, edtavDscdicionario_Enabled, 0, 0, 0, edtavDscdicionario_Link, edtavDscdicionario_Linktarget, StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV12DscDic, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(51);\"", 0, edtavDscdicionario_Jsonclick, "", 0, 1, 1, "'HLP_GarraNia.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				/* End of table */
				WriteHtmlText( "</table>") ;
				// The end method is called only after this table's closing tag is written.
				wb_table3_45_0L2e( true) ;
			}
			else
			{
				wb_table3_45_0L2e( false) ;
			}
		}

		protected void wb_table2_19_0L2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl19_Internalname)) != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl19_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp("TableGrid", "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableGrid"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				/* Table body */
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD>") ;
				WriteHtmlText( "<P>") ;
				// The TD and P opened above are left open for the nested table. wb_table4_20_0L2e
				// closes them, and the outer table is closed only when grid 42 ends.
				wb_table4_20_0L2( true) ;
			}
			else
			{
				wb_table4_20_0L2( false) ;
			}
		}

		protected void wb_table4_20_0L2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P></TD>") ;
				WriteHtmlText( "<TD vAlign=top>") ;
			}
			// wbStart equal to 42 means the header of grid 42 is still pending. Setting it to -1
			// makes sure the header is written only once.
			if ( wbStart == 42 )
			{
				wbStart = -1;
				// Backcolorstyle picks the class suffix for the rows. 0 and 2 give "Odd", 1 gives
				// "Uniform" with the all-rows color, and 3 alternates by row index.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					/* Subfile titles */
					subSubfile1_Backstyle = 0;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
				}
				else
				{
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						/* Uniform color */
						subSubfile1_Backstyle = 0;
						subSubfile1_Backcolor = subSubfile1_Allbackcolor;
						if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
						}
					}
					else
					{
						if ( subSubfile1_Backcolorstyle == 2 )
						{
							/* Odd/Even style */
							subSubfile1_Backstyle = 1;
							if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
							{
								subSubfile1_Linesclass = subSubfile1_Class+"Odd";
							}
							subSubfile1_Backcolor = (int)(0xFFFFFF);
						}
						else
						{
							if ( subSubfile1_Backcolorstyle == 3 )
							{
								/* Indyvidual color */
								subSubfile1_Backstyle = 1;
								// Under style 3 an even index gets "Even", so index 4 yields the
								// class plus "Even" and index 5 plus "Odd".
								if ( ((int)((nGXsfl_42_idx) % (2))) == 0 )
								{
									subSubfile1_Backcolor = (int)(0xFFFFFF);
									if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
									{
										subSubfile1_Linesclass = subSubfile1_Class+"Even";
									}
								}
								else
								{
									subSubfile1_Backcolor = (int)(0xFFFFFF);
									if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
									{
										subSubfile1_Linesclass = subSubfile1_Class+"Odd";
									}
								}
							}
						}
					}
				}
				WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
				sStyleString = "";
				if ( StringUtil.StrCmp("GridConsulta", "") != 0 )
				{
					WriteHtmlText( " class=\""+"GridConsulta"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(3), 10, 0))+"\"") ;
				// With the constant "all" this test always passes, so rules="all" is always
				// emitted.
				if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( "all"), "")==0) || (StringUtil.StrCmp(StringUtil.RTrim( "all"), "none")==0) ) )
				{
					WriteHtmlText( " rules=\""+"all"+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// The title row uses its own class. Style 0 gets "Title" and a transparent
				// background, style 1 gets "UniformTitle" with the all-rows color, and any other
				// style gets "Title".
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Titlebackstyle = 0;
					if ( StringUtil.Len(subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Title";
					}
				}
				else
				{
					subSubfile1_Titlebackstyle = 1;
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
						if ( StringUtil.Len(subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len(subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Title";
						}
					}
				}
				sStyleString = "";
				sStyleString = sStyleString + (((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : ""));
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				// Three header cells are written, each with an empty caption and the same class
				// and style.
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = "";
				sStyleString = sStyleString + (((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : ""));
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = "";
				sStyleString = sStyleString + (((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : ""));
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
			// wbEnd equal to 42 means the grid is finished. The counter is cleared so this closing
			// runs only once.
			if ( wbEnd == 42 )
			{
				wbEnd = 0;
				// The row count is one less than the index. For example, nGXsfl_42_idx of 6 stores
				// 5 in nRC_Subfile1.
				nRC_Subfile1 = (short)(nGXsfl_42_idx-1);
				WriteHtmlText( "</table>") ;
				/* End of table */
				WriteHtmlText( "</TD></TR></TBODY>") ;
				// This second closing tag ends the table opened in wb_table2_19_0L2. Its own end
				// method then gets true, or false when the grid is still open.
				WriteHtmlText( "</table>") ;
				wb_table2_19_0L2e( true) ;
			}
			else
			{
				wb_table2_19_0L2e( false) ;
			}
		}

		protected void wb_table4_20_0L2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp("", StringUtil.RTrim( tblTable2_Internalname)) != 0 )
				{
					WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp("TableGrid", "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableGrid"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				/* Table body */
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				// Writes the "Autoridade" text label in the first cell, then nests the next table
				// in the following cell.
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Autoridade", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_GarraNia.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				wb_table5_22_0L2( true) ;
			}
			else
			{
				wb_table5_22_0L2( false) ;
			}
		}

	}
}
