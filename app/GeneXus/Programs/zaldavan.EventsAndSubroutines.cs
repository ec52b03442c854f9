/*
 * Handles the page's button events and the rendering of its grid of rows posted back from the
 * browser. One handler sends the user to one of three pages chosen by AV187TipPe. Three others set
 * AV224IndTo and AV216IndMo, call S132 to collect the posted grid rows into the star-separated
 * list AV205RolLi, and redirect to quariren003 with that list, AV216IndMo and AV155ParTi as
 * comma-separated query parameters. S123 and S113 fill per-row display values: the edition/year
 * text and the attachments icon. wb_table2_16_462 writes the surrounding table and the grid
 * header, and when the grid closes it stores the row count in nRC_Subfile; S132 reads a posted
 * value of that same name to know how many rows to scan.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class zaldavan : GXDataArea
	{
		/// <summary>
		/// Redirects by the single-letter code in AV187TipPe: "S", "A" and "L" each go to their own
		/// page and return at once. Any other value leaves context.wjLoc untouched, so this handler
		/// causes no redirect.
		/// </summary>
		protected void E14462( )
		{
			if ( StringUtil.StrCmp(AV187TipPe, "S") == 0 )
			{
				context.wjLoc = formatLink("privelia.aspx") ;
				return  ;
			}
			if ( StringUtil.StrCmp(AV187TipPe, "A") == 0 )
			{
				context.wjLoc = formatLink("quariren025.aspx") ;
				return  ;
			}
			if ( StringUtil.StrCmp(AV187TipPe, "L") == 0 )
			{
				context.wjLoc = formatLink("quariren082.aspx") ;
				return  ;
			}
		}

		/// <summary>
		/// Sends every grid row, not just the checked ones (AV224IndTo = "S"), with AV216IndMo =
		/// "N". S132 must run before the URL is built because it fills AV205RolLi.
		/// </summary>
		protected void E13462( )
		{
			AV224IndTo = "S" ;
			S132 ();
			// Leaves without redirecting if the subroutine raised returnInSub.
			if (returnInSub) return;
			AV216IndMo = "N" ;
			// The parameters are positional, comma-separated, right-trimmed and URL-encoded. With
			// rows 123/4/5 and 77/1/2 the query starts "?123*4*5*77*1*2,N,".
			context.wjLoc = formatLink("quariren003.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV205RolLi)) + "," + UrlEncode(StringUtil.RTrim(AV216IndMo)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) ;
		}

		/// <summary>
		/// Same flow as E13462, but with AV216IndMo = "S": all rows are sent, in the other mode.
		/// </summary>
		protected void E11462( )
		{
			AV224IndTo = "S" ;
			S132 ();
			if (returnInSub) return;
			AV216IndMo = "S" ;
			context.wjLoc = formatLink("quariren003.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV205RolLi)) + "," + UrlEncode(StringUtil.RTrim(AV216IndMo)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) ;
		}

		/// <summary>
		/// Sends only the rows whose checkbox was ticked (AV224IndTo = "N"), with AV216IndMo = "S".
		/// </summary>
		protected void E12462( )
		{
			AV224IndTo = "N" ;
			S132 ();
			if (returnInSub) return;
			AV216IndMo = "S" ;
			context.wjLoc = formatLink("quariren003.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV205RolLi)) + "," + UrlEncode(StringUtil.RTrim(AV216IndMo)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) ;
		}

		/// <summary>
		/// Walks the posted grid rows and builds AV205RolLi, counting included rows in AV208QtdDo.
		/// Both are cleared first so a second call does not append to an earlier list. With zero
		/// rows the loop is skipped and AV205RolLi stays empty.
		/// </summary>
		protected void S132( )
		{
			AV205RolLi = "" ;
			AV208QtdDo = 0 ;
			// The row count comes from the posted nRC_Subfile value rather than from server state,
			// so the scan depends on what the browser sends back.
			nRC_Subfile = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile"), "", "")) ;
			nGXsfl_26_fel_idx = 0 ;
			while ( nGXsfl_26_fel_idx < nRC_Subfile )
			{
				nGXsfl_26_fel_idx = (short)(nGXsfl_26_fel_idx+1) ;
				// Row numbers are zero-padded to four digits, so row 7 becomes "0007" and control
				// names such as "_DOCNRO_0007" match the posted field names.
				sGXsfl_26_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_fel_idx), 4, 0)), 4, "0") ;
				chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_26_fel_idx ;
				edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_26_fel_idx ;
				edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_26_fel_idx ;
				edtavLinha_Internalname = "_LINHA_"+sGXsfl_26_fel_idx ;
				edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_26_fel_idx ;
				edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_26_fel_idx ;
				edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_26_fel_idx ;
				edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_26_fel_idx ;
				edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_26_fel_idx ;
				// The checkbox counts as selected only when its posted value parses to 1.
				AV223IndLi = ((NumberUtil.CToN( cgiGet( chkavIndlinhaselecionada_Internalname), ",", ".")==1) ? "S" : "N") ;
				// The image field is read under a "GXimg" prefix ahead of the control name, unlike
				// the plain text fields.
				AV233Image = cgiGet( "GXimg"+edtavImagemvinculos_Internalname) ;
				AV10Chamad = cgiGet( edtavChamada_Internalname) ;
				AV23Linha = cgiGet( edtavLinha_Internalname) ;
				AV227DscEd = cgiGet( edtavDscedicaoanopublicacao_Internalname) ;
				AV158TidDe = cgiGet( edtavTiddes_Internalname) ;
				// The document number must lie in 0..999999. Outside that range a "badnum" message
				// is queued, focus moves to the field, wbErr is set and 0 is used, and the loop
				// goes on with the next field.
				if ( ! ( ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") >= Convert.ToDecimal( 0 )) ) || ! ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") <= Convert.ToDecimal( 999999 ) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavDocnro_Internalname ;
					wbErr = true ;
					AV70DocNro = 0 ;
				}
				else
				{
					AV70DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "")) ;
				}
				// The volume number gets the same 0..999999 range check.
				if ( ! ( ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") >= Convert.ToDecimal( 0 )) ) || ! ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") <= Convert.ToDecimal( 999999 ) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavDvonrovolume_Internalname ;
					wbErr = true ;
					AV169DvoNr = 0 ;
				}
				else
				{
					AV169DvoNr = (int)(NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "")) ;
				}
				// The article number has the narrower range 0..9999 and is stored as a short.
				if ( ! ( ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") >= Convert.ToDecimal( 0 )) ) || ! ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") <= Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavNroartigo_Internalname ;
					wbErr = true ;
					AV218NroAr = 0 ;
				}
				else
				{
					AV218NroAr = (short)(NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "")) ;
				}
				// A row is included when all rows were requested or when its own checkbox is set.
				if ( ( StringUtil.StrCmp(AV224IndTo, "S") == 0 ) || ( StringUtil.StrCmp(AV223IndLi, "S") == 0 ) )
				{
					AV208QtdDo = (int)(AV208QtdDo+1) ;
					// The first included row starts the list with no leading separator, and later
					// rows are joined with "*". Every value is formatted and then trimmed, so 123
					// gives "123" rather than padded text.
					if ( AV208QtdDo == 1 )
					{
						AV205RolLi = StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0))+"*"+StringUtil.Trim( StringUtil.Str( (decimal)(AV169DvoNr), 6, 0))+"*"+StringUtil.Trim( StringUtil.Str( (decimal)(AV218NroAr), 4, 0)) ;
					}
					else
					{
						// Only the first 200 included rows are appended. AV208QtdDo keeps counting
						// past 200, but the list stops growing.
						if ( AV208QtdDo <= 200 )
						{
							AV205RolLi = StringUtil.Trim( AV205RolLi)+"*"+StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0))+"*"+StringUtil.Trim( StringUtil.Str( (decimal)(AV169DvoNr), 6, 0))+"*"+StringUtil.Trim( StringUtil.Str( (decimal)(AV218NroAr), 4, 0)) ;
						}
					}
				}
			}
			// After the scan the shared control names point at the last row read; this resets them
			// to row 0001.
			nGXsfl_26_fel_idx = 1 ;
			sGXsfl_26_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_fel_idx), 4, 0)), 4, "0") ;
			chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_26_fel_idx ;
			edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_26_fel_idx ;
			edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_26_fel_idx ;
			edtavLinha_Internalname = "_LINHA_"+sGXsfl_26_fel_idx ;
			edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_26_fel_idx ;
			edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_26_fel_idx ;
			edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_26_fel_idx ;
			edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_26_fel_idx ;
			edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_26_fel_idx ;
		}

		/// <summary>
		/// Builds the edition/year text AV227DscEd from AV202NroEd and AV226AnoPu, treating blank
		/// or all-space inputs as empty. Edition "3" and year "1999" give "3 / 1999". If only one
		/// is present, that one is used trimmed; if neither is present, the result is "".
		/// </summary>
		protected void S123( )
		{
			AV227DscEd = "" ;
			if ( StringUtil.StrCmp("".TrimEnd( ), StringUtil.RTrim( AV202NroEd)) != 0 )
			{
				AV227DscEd = StringUtil.Trim( AV202NroEd) ;
			}
			if ( StringUtil.StrCmp("".TrimEnd( ), StringUtil.RTrim( AV226AnoPu)) != 0 )
			{
				if ( StringUtil.StrCmp("".TrimEnd( ), StringUtil.RTrim( AV227DscEd)) != 0 )
				{
					AV227DscEd = StringUtil.Trim( AV227DscEd)+" / "+StringUtil.Trim( AV226AnoPu) ;
				}
				else
				{
					AV227DscEd = StringUtil.Trim( AV226AnoPu) ;
				}
			}
		}

		/// <summary>
		/// Sets the attachments icon for the current row from the count that garnorex382 returns for
		/// AV234VncCo. This must run per row, before the row is written, because the image, tooltip
		/// and link are single fields that each row overwrites.
		/// </summary>
		protected void S113( )
		{
			new GeneXus.Programs.garnorex382( context ).execute(  AV234VncCo, out  AV235QtdVi, out  AV236DscQt) ;
			// A positive count shows the attachments icon, opens talvinor045 in a new window and puts
			// the description from garnorex382 in the tooltip. Zero or less shows the no-attachments
			// icon with no tooltip.
			if ( AV235QtdVi > 0 )
			{
				AV233Image = "anexos.bmp" ;
				edtavImagemvinculos_Tooltiptext = StringUtil.Trim( AV236DscQt)+". Clique aqui para acesso" ;
				// The key AV234VncCo is right-trimmed, URL-encoded and passed as the only query
				// parameter.
				edtavImagemvinculos_Link = formatLink("talvinor045.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV234VncCo)) ;
				edtavImagemvinculos_Linktarget = "_blank" ;
			}
			else
			{
				AV233Image = "sem_anexos.bmp" ;
				edtavImagemvinculos_Tooltiptext = "" ;
				edtavImagemvinculos_Link = formatLink("") ;
			}
		}


		/// <summary>
		/// Writes the outer table, writes the grid's opening and header when wbStart is 26, and
		/// closes both when wbEnd is 26. When wbgen is false the outer table's opening tags are
		/// skipped, but the grid parts still follow the wbStart and wbEnd flags.
		/// </summary>
		protected void wb_table2_16_462( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.Len( StringUtil.RTrim( tbltbl16_Internalname)) != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl16_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp("Table".TrimEnd( ), "")!=0 )
				{
					WriteHtmlText( " class=\""+"Table"+"\"") ;
				}
				// Border 0 is written both as an attribute and as border-width in the style
				// string.
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";" ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
			}
			// wbStart is set to -1 at once so the grid opening and header are written only once
			// per render.
			if ( wbStart == 26 )
			{
				wbStart = -1 ;
				// Row styling follows subSubfile_Backcolorstyle. Style 0 uses the "Odd" class with
				// no back color, 1 uses one uniform color, 2 a fixed color, and 3 alternates by
				// the parity of nGXsfl_26_idx, so even rows get "Even" and odd rows "Odd". A class
				// suffix is added only when subSubfile_Class is set.
				if ( subSubfile_Backcolorstyle == 0 )
				{
					subSubfile_Backstyle = 0 ;
					if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Odd" ;
					}
				}
				else if ( subSubfile_Backcolorstyle == 1 )
				{
					subSubfile_Backstyle = 0 ;
					subSubfile_Backcolor = subSubfile_Allbackcolor ;
					if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Uniform" ;
					}
				}
				else if ( subSubfile_Backcolorstyle == 2 )
				{
					subSubfile_Backstyle = 1 ;
					if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Odd" ;
					}
					subSubfile_Backcolor = (int)(0xC0C0C0) ;
				}
				else if ( subSubfile_Backcolorstyle == 3 )
				{
					subSubfile_Backstyle = 1 ;
					if ( ( nGXsfl_26_idx % 2 ) == 0 )
					{
						subSubfile_Backcolor = (int)(0xFFFFFF) ;
						if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"Even" ;
						}
					}
					else
					{
						subSubfile_Backcolor = (int)(0xC0C0C0) ;
						if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"Odd" ;
						}
					}
				}
				// The grid's _ROW hidden field starts at "0".
				gx_hidden_field( subSubfile_Internalname+"_ROW", "0") ;
				WriteHtmlText( "<table id=\""+subSubfile_Internalname+"\"") ;
				sStyleString = "" ;
				if ( StringUtil.StrCmp("Grid".TrimEnd( ), "")!=0 )
				{
					WriteHtmlText( " class=\""+"Grid"+"\"") ;
				}
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";" ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 3, 10, 0))+"\"") ;
				if ( StringUtil.StrCmp("all".TrimEnd( ), "")!=0 && StringUtil.StrCmp("all".TrimEnd( ), "none")!=0 )
				{
					WriteHtmlText( " rules=\"all\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// Header cells take the "Title" class, or "UniformTitle" for style 1. With style
				// 0, every header cell also gets background:transparent.
				if ( subSubfile_Backcolorstyle == 0 )
				{
					subSubfile_Titlebackstyle = 0 ;
					if ( StringUtil.Len( subSubfile_Class) > 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Title" ;
					}
				}
				else
				{
					subSubfile_Titlebackstyle = 1 ;
					if ( subSubfile_Backcolorstyle == 1 )
					{
						subSubfile_Titlebackcolor = subSubfile_Allbackcolor ;
						if ( StringUtil.Len( subSubfile_Class) > 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"UniformTitle" ;
						}
					}
					else
					{
						if ( StringUtil.Len( subSubfile_Class) > 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"Title" ;
						}
					}
				}
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
				// Nine header cells follow, matching in number and order the nine row controls
				// named in S132; the first two have no caption.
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
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
				WriteHtmlText( "<th align=\"CENTER\" nowrap") ;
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
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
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
				SendWebValue( "Chamada") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
				WriteHtmlText( "<th align=\"LEFT\" width=" + StringUtil.LTrim( StringUtil.Str( 250, 4, 0)) + "px") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Informações") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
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
				SendWebValue( "Edição / ano") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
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
				SendWebValue( "Material") ;
				WriteHtmlTextNl( "</th>") ;
				// The last three headers are right-aligned and hidden with display:none.
				sStyleString = "display:none;"+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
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
				sStyleString = "display:none;"+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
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
				sStyleString = "display:none;"+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
				sClassString = subSubfile_Linesclass ;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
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
			// Closing the grid stores the row count as nGXsfl_26_idx minus one, so an index of 6
			// gives an nRC_Subfile of 5. wbEnd is reset so the close happens only once.
			if ( wbEnd == 26 )
			{
				wbEnd = 0 ;
				nRC_Subfile = (short)(nGXsfl_26_idx-1) ;
				WriteHtmlText( "</table>") ;
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				// The table-end helper is told whether the grid was closed in this call.
				wb_table2_16_462e( true) ;
			}
			else
			{
				wb_table2_16_462e( false) ;
			}
		}
	}
}
