/*
 * Manages the lifecycle of an embeddable web component and emits the rows of its grids. On a
 * request, componentprocess builds the control-name prefix and swaps in the component's own
 * message list. It then calls INITWEB and PA6L2, reads the seven parameters with WCParametersGet,
 * runs WS6L2, and restores the caller's message list. componentdraw starts the component if
 * needed, writes the parameters back as hidden fields, and calls WE6L2. Each sendrow method
 * derives per-row control names from a shared row index, picks a line class, adds the row's
 * columns, and then advances that index for the next row.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class quariren092 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each parameter is read the same way: a non-empty "_CTRL" field holds the name of another
		/// form field, which is read and pushed to the client with AssignAttri. Otherwise the value
		/// comes from the "_PARM" hidden field. Numeric values go through CToN and an explicit
		/// cast. A text that converts outside the target range, such as 40000 for a short, makes
		/// the decimal cast throw OverflowException.
		/// </summary>
		protected void WCParametersGet( )
		{
			sCtrlAV44DocNro = cgiGet( sPrefix+"AV44DocNro_CTRL") ;
			if ( StringUtil.Len( sCtrlAV44DocNro) > 0 )
			{
				// LTrimStr formats the value with length 6 and no decimals, so 123 goes to the
				// client as "123".
				AV44DocNro = (int)(context.localUtil.CToN( cgiGet( sCtrlAV44DocNro), ",", ".")) ;
				AssignAttri(sPrefix, false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
			}
			else
			{
				// No "_CTRL" field means the value comes from the "_PARM" hidden field that
				// WCParametersSet wrote. In this branch the client is not updated.
				AV44DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV44DocNro_PARM"), ",", "."));
			}
			sCtrlAV196TidIndModoPublicacao = cgiGet( sPrefix+"AV196TidIndModoPublicacao_CTRL") ;
			if ( StringUtil.Len( sCtrlAV196TidIndModoPublicacao) > 0 )
			{
				AV196TidIndModoPublicacao = cgiGet( sCtrlAV196TidIndModoPublicacao) ;
				AssignAttri(sPrefix, false, "AV196TidIndModoPublicacao", AV196TidIndModoPublicacao);
			}
			else
			{
				AV196TidIndModoPublicacao = cgiGet( sPrefix+"AV196TidIndModoPublicacao_PARM") ;
			}
			sCtrlAV210UndCodSele = cgiGet( sPrefix+"AV210UndCodSele_CTRL") ;
			if ( StringUtil.Len( sCtrlAV210UndCodSele) > 0 )
			{
				// AV210UndCodSele is a short and is echoed with length 3. A value like 1000 still
				// fits the cast but is wider than that length.
				AV210UndCodSele = (short)(context.localUtil.CToN( cgiGet( sCtrlAV210UndCodSele), ",", ".")) ;
				AssignAttri(sPrefix, false, "AV210UndCodSele", StringUtil.LTrimStr( (decimal)(AV210UndCodSele), 3, 0));
			}
			else
			{
				AV210UndCodSele = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV210UndCodSele_PARM"), ",", "."));
			}
			sCtrlAV83IndModeloApresentacao = cgiGet( sPrefix+"AV83IndModeloApresentacao_CTRL") ;
			if ( StringUtil.Len( sCtrlAV83IndModeloApresentacao) > 0 )
			{
				AV83IndModeloApresentacao = cgiGet( sCtrlAV83IndModeloApresentacao) ;
				AssignAttri(sPrefix, false, "AV83IndModeloApresentacao", AV83IndModeloApresentacao);
			}
			else
			{
				AV83IndModeloApresentacao = cgiGet( sPrefix+"AV83IndModeloApresentacao_PARM") ;
			}
			sCtrlAV58DvoNroVolume = cgiGet( sPrefix+"AV58DvoNroVolume_CTRL") ;
			if ( StringUtil.Len( sCtrlAV58DvoNroVolume) > 0 )
			{
				AV58DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sCtrlAV58DvoNroVolume), ",", ".")) ;
				AssignAttri(sPrefix, false, "AV58DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV58DvoNroVolume), 6, 0));
			}
			else
			{
				AV58DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV58DvoNroVolume_PARM"), ",", "."));
			}
			sCtrlAV131NroArtigo = cgiGet( sPrefix+"AV131NroArtigo_CTRL") ;
			if ( StringUtil.Len( sCtrlAV131NroArtigo) > 0 )
			{
				AV131NroArtigo = (short)(context.localUtil.CToN( cgiGet( sCtrlAV131NroArtigo), ",", ".")) ;
				AssignAttri(sPrefix, false, "AV131NroArtigo", StringUtil.LTrimStr( (decimal)(AV131NroArtigo), 4, 0));
			}
			else
			{
				AV131NroArtigo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV131NroArtigo_PARM"), ",", "."));
			}
			sCtrlAV141ParmTipOperador = cgiGet( sPrefix+"AV141ParmTipOperador_CTRL") ;
			if ( StringUtil.Len( sCtrlAV141ParmTipOperador) > 0 )
			{
				AV141ParmTipOperador = cgiGet( sCtrlAV141ParmTipOperador) ;
				AssignAttri(sPrefix, false, "AV141ParmTipOperador", AV141ParmTipOperador);
			}
			else
			{
				AV141ParmTipOperador = cgiGet( sPrefix+"AV141ParmTipOperador_PARM") ;
			}
		}

		/// <summary>
		/// The prefix joins the component prefix and the subfile prefix, so two instances of the
		/// component, for example in different grid rows, get distinct field names. WCParametersGet
		/// must run before WS6L2 so that processing sees the posted parameters. The message list is
		/// swapped so that any messages raised here land in LclMsgLst and are saved under this
		/// prefix. The caller's list is then put back.
		/// </summary>
		public override void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt)
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			// nDraw is 0 for processing here, while WCStart sets it to 1 before the same WS6L2
			// call.
			nDraw = 0 ;
			PA6L2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS6L2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// WCStart runs only while nDoneStart is 0. A nonzero value skips it.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Runs WS6L2 with nDraw set to 1 and the component's own message list in place, then
		/// restores the caller's list.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1 ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS6L2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Mirrors WCParametersGet so the next post can read the parameters back. Every "_PARM"
		/// field is always written. A "_CTRL" field is written only when the stored control name is
		/// non-empty after a right trim. Numbers use NToC with no decimals, and LTrim removes the
		/// padding, so AV131NroArtigo 5 becomes "5".
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV44DocNro_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44DocNro), 6, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV44DocNro)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV44DocNro_CTRL", StringUtil.RTrim( sCtrlAV44DocNro));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV196TidIndModoPublicacao_PARM", StringUtil.RTrim( AV196TidIndModoPublicacao));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV196TidIndModoPublicacao)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV196TidIndModoPublicacao_CTRL", StringUtil.RTrim( sCtrlAV196TidIndModoPublicacao));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV210UndCodSele_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV210UndCodSele), 3, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV210UndCodSele)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV210UndCodSele_CTRL", StringUtil.RTrim( sCtrlAV210UndCodSele));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV83IndModeloApresentacao_PARM", StringUtil.RTrim( AV83IndModeloApresentacao));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV83IndModeloApresentacao)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV83IndModeloApresentacao_CTRL", StringUtil.RTrim( sCtrlAV83IndModeloApresentacao));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV58DvoNroVolume_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58DvoNroVolume), 6, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV58DvoNroVolume)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV58DvoNroVolume_CTRL", StringUtil.RTrim( sCtrlAV58DvoNroVolume));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV131NroArtigo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV131NroArtigo), 4, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV131NroArtigo)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV131NroArtigo_CTRL", StringUtil.RTrim( sCtrlAV131NroArtigo));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV141ParmTipOperador_PARM", StringUtil.RTrim( AV141ParmTipOperador));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV141ParmTipOperador)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV141ParmTipOperador_CTRL", StringUtil.RTrim( sCtrlAV141ParmTipOperador));
			}
		}

		/// <summary>
		/// The start check lets a draw without a prior componentstart still run WS6L2 once. The
		/// parameters are written before WE6L2, under the component's own message list.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE6L2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a control name to its posted field. A leading "&amp;" is stripped, using 1-based
		/// Substring, and the rest is upper-cased behind sPrefix plus "v". For example "&amp;Linha"
		/// reads the field sPrefix+"vLINHA", and "Linha" reads the same field.
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+GeneXus.Utils.StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts()
		{
			include_jscripts( ) ;
		}

		public override void componentthemes()
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds a fixed stylesheet, then the theme stylesheet with a cache-invalidation query. It
		/// then adds each script source listed in Form.Jscriptsrc, walking its 1-based items from 1
		/// to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++)
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20244171256641", true, true);
			}
		}

		/// <summary>
		/// Registers the message script, the component's own script and a control renderer. Only
		/// the first gets the cache-invalidation token.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("quariren092.js", "?20244171256641", false, true);
			context.AddJavascriptSource("TwitterControl/TwitterControlRender.js", "", false, true);
		}

		/// <summary>
		/// Binds the two column controls of the grid numbered 22 to the current row. The 4-digit
		/// row suffix turns row 3 into sPrefix+"vROTULOCAMPO_0003".
		/// </summary>
		protected void SubsflControlProps_222( )
		{
			edtavRotulocampo_Internalname = sPrefix+"vROTULOCAMPO_"+sGXsfl_22_idx;
			edtavLinha_Internalname = sPrefix+"vLINHA_"+sGXsfl_22_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_222, but it takes the row suffix from
		/// sGXsfl_22_fel_idx instead of the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_222( )
		{
			edtavRotulocampo_Internalname = sPrefix+"vROTULOCAMPO_"+sGXsfl_22_fel_idx;
			edtavLinha_Internalname = sPrefix+"vLINHA_"+sGXsfl_22_fel_idx;
		}

		/// <summary>
		/// Emits one row of the grid numbered 22 from AV169RotuloCampo and AV109Linha. Control
		/// names are refreshed first so the columns carry this row's suffix. The back-color style
		/// picks the line class: 0 and 2 give "Odd", 1 gives "Uniform" plus the uniform color, and
		/// 3 alternates by row index. A class suffix is applied only when subGridcampos_Class is
		/// non-empty.
		/// </summary>
		protected void sendrow_222( )
		{
			SubsflControlProps_222( ) ;
			WB6L0( ) ;
			GridcamposRow = GXWebRow.GetNew(context,GridcamposContainer);
			if ( subGridcampos_Backcolorstyle == 0 )
			{
				subGridcampos_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
				{
					subGridcampos_Linesclass = subGridcampos_Class+"Odd";
				}
			}
			else if ( subGridcampos_Backcolorstyle == 1 )
			{
				subGridcampos_Backstyle = 0;
				subGridcampos_Backcolor = subGridcampos_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
				{
					subGridcampos_Linesclass = subGridcampos_Class+"Uniform";
				}
			}
			else if ( subGridcampos_Backcolorstyle == 2 )
			{
				subGridcampos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
				{
					subGridcampos_Linesclass = subGridcampos_Class+"Odd";
				}
				subGridcampos_Backcolor = 0;
			}
			else if ( subGridcampos_Backcolorstyle == 3 )
			{
				subGridcampos_Backstyle = 1;
				// In style 3, index 2 gets "Even" and index 3 gets "Odd". The back color is 0
				// either way.
				if ( ((int)((nGXsfl_22_idx) % (2))) == 0 )
				{
					subGridcampos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
					{
						subGridcampos_Linesclass = subGridcampos_Class+"Even";
					}
				}
				else
				{
					subGridcampos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
					{
						subGridcampos_Linesclass = subGridcampos_Class+"Odd";
					}
				}
			}
			// Raw tr and td markup is written only when the container is wrapped. Otherwise the
			// columns exist only through AddColumnProperties.
			if ( GridcamposContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\"Grid\" style=\"\""+" gxrow=\""+sGXsfl_22_idx+"\">") ;
			}
			if ( GridcamposContainer.GetWrapped() == 1 )
			{
				// The first cell gets display:none when edtavRotulocampo_Visible is 0, so a hidden
				// label column keeps its table cell.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+((edtavRotulocampo_Visible==0) ? "display:none;" : "")+"\">") ;
			}
			ROClassString = "Attribute";
			GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRotulocampo_Internalname,StringUtil.RTrim( AV169RotuloCampo),"","","'"+sPrefix+"',false,''","","","","",(string)(edtavRotulocampo_Jsonclick),(short)0,(string)"Attribute",(string)((edtavRotulocampo_Backstyle==0) ? "background:transparent;" : ""),(string)ROClassString,(string)"",(string)"",(int)edtavRotulocampo_Visible,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)22,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
			if ( GridcamposContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			ROClassString = "Attribute";
			GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLinha_Internalname,(string)AV109Linha,(string)AV109Linha,(string)"","'"+sPrefix+"',false,''",(string)edtavLinha_Link,(string)edtavLinha_Linktarget,(string)edtavLinha_Tooltiptext,"",(string)(edtavLinha_Jsonclick),(short)0,(string)"Attribute",(string)("color:"+context.BuildHTMLColor( edtavLinha_Forecolor)+";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavLinha_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)204800,(short)0,(short)1,(short)22,(short)1,(short)0,(short)-1,(bool)true,(string)"",(string)"left",(bool)false,(string)""});
			// The integrity hashes are sent before the row is added. The security hash follows
			// AddRow, while sGXsfl_22_idx still names this row.
			send_integrity_lvl_hashes6L2( ) ;
			GridcamposContainer.AddRow(GridcamposRow);
			sendsecurityrow_222( ) ;
			// The index wraps to 1 only on the last page. With 10 records per page and index 10,
			// the next index is 1 there and 11 elsewhere.
			nGXsfl_22_idx = ((subGridcampos_Islastpage==1)&&(nGXsfl_22_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_22_idx+1);
			// Pads the index to four digits, so 7 becomes "0007", the suffix used in every control
			// name of the row.
			sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
			// Recomputes the control names for the advanced index, so later references point at
			// the next row.
			SubsflControlProps_222( ) ;
			/* End function sendrow_222 */
		}

		/// <summary>
		/// The key comes from decrypting the GX_SESSION_ID cookie with the server key. The hashed
		/// properties are a salt of prefix, grid number, row suffix and program name, plus the
		/// row's Linha value. The encrypted hash is stored in a per-row hidden field, which ties
		/// that Linha value to this row and session. The same properties are logged as JSON.
		/// </summary>
		protected void sendsecurityrow_222( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_22_"+sGXsfl_22_idx+"QuariRen092");
			forbiddenHiddens.Add("Linha", AV109Linha);
			GxWebStd.gx_hidden_field( context, sPrefix+"hsh"+"_22_"+sGXsfl_22_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GeneXus.Utils.GXUtil.WriteLogInfo("quariren092:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Binds the file-name and content controls of the grid numbered 26 to the current row. Row
		/// 12 gives sPrefix+"vNOMARQUIVO_0012".
		/// </summary>
		protected void SubsflControlProps_268( )
		{
			edtavNomarquivo_Internalname = sPrefix+"vNOMARQUIVO_"+sGXsfl_26_idx;
			edtavVncvalconteudo_Internalname = sPrefix+"vVNCVALCONTEUDO_"+sGXsfl_26_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_268, but it takes the row suffix from
		/// sGXsfl_26_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_268( )
		{
			edtavNomarquivo_Internalname = sPrefix+"vNOMARQUIVO_"+sGXsfl_26_fel_idx;
			edtavVncvalconteudo_Internalname = sPrefix+"vVNCVALCONTEUDO_"+sGXsfl_26_fel_idx;
		}

		/// <summary>
		/// Emits one row of the grid numbered 26: a read-only file name and a blob column from
		/// AV230VncValConteudo. The line class follows the same four back-color styles as
		/// sendrow_222, with "Even" and "Odd" alternating by nGXsfl_26_idx in style 3.
		/// </summary>
		protected void sendrow_268( )
		{
			SubsflControlProps_268( ) ;
			WB6L0( ) ;
			GridvinculosRow = GXWebRow.GetNew(context,GridvinculosContainer);
			if ( subGridvinculos_Backcolorstyle == 0 )
			{
				subGridvinculos_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridvinculos_Class, "") != 0 )
				{
					subGridvinculos_Linesclass = subGridvinculos_Class+"Odd";
				}
			}
			else if ( subGridvinculos_Backcolorstyle == 1 )
			{
				subGridvinculos_Backstyle = 0;
				subGridvinculos_Backcolor = subGridvinculos_Allbackcolor;
				if ( StringUtil.StrCmp(subGridvinculos_Class, "") != 0 )
				{
					subGridvinculos_Linesclass = subGridvinculos_Class+"Uniform";
				}
			}
			else if ( subGridvinculos_Backcolorstyle == 2 )
			{
				subGridvinculos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridvinculos_Class, "") != 0 )
				{
					subGridvinculos_Linesclass = subGridvinculos_Class+"Odd";
				}
				subGridvinculos_Backcolor = 0;
			}
			else if ( subGridvinculos_Backcolorstyle == 3 )
			{
				subGridvinculos_Backstyle = 1;
				if ( ((int)((nGXsfl_26_idx) % (2))) == 0 )
				{
					subGridvinculos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridvinculos_Class, "") != 0 )
					{
						subGridvinculos_Linesclass = subGridvinculos_Class+"Even";
					}
				}
				else
				{
					subGridvinculos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridvinculos_Class, "") != 0 )
					{
						subGridvinculos_Linesclass = subGridvinculos_Class+"Odd";
					}
				}
			}
			if ( GridvinculosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				// Wrapped rows carry the fixed class "MultiAcervo_GridListagem" rather than a
				// class derived from subGridvinculos_Class.
				context.WriteHtmlText( " class=\""+"MultiAcervo_GridListagem"+"\" style=\"\""+" gxrow=\""+sGXsfl_26_idx+"\">") ;
			}
			if ( GridvinculosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			ROClassString = "Attribute";
			GridvinculosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavNomarquivo_Internalname,StringUtil.RTrim( AV124NomArquivo),"","","'"+sPrefix+"',false,''","","","","",(string)(edtavNomarquivo_Jsonclick),(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)26,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"left",(bool)true,(string)""});
			if ( GridvinculosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			// The file type starts as "tmp" for each row. The content type passed to the blob
			// column is edtavVncvalconteudo_Contenttype when set. Otherwise it is derived from the
			// file type, or from the value itself when the type is empty.
			ClassString = "Image";
			StyleString = "";
			edtavVncvalconteudo_Filetype = "tmp";
			// An empty value skips the blob helper, so the column gets the empty value and the
			// "tmp" type.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230VncValConteudo)) )
			{
				gxblobfileaux.Source = AV230VncValConteudo;
				// Because the type was just set to "tmp", the second test is false here. An
				// extension is added only when the source has none.
				if ( ! gxblobfileaux.HasExtension() || ( StringUtil.StrCmp(edtavVncvalconteudo_Filetype, "tmp") != 0 ) )
				{
					gxblobfileaux.SetExtension(StringUtil.Trim( edtavVncvalconteudo_Filetype));
				}
				// Only on a zero error code are the value and type replaced by the helper's URI
				// and actual extension. Otherwise the original value is sent unchanged.
				if ( gxblobfileaux.ErrCode == 0 )
				{
					AV230VncValConteudo = gxblobfileaux.GetURI();
					edtavVncvalconteudo_Filetype = gxblobfileaux.GetExtension();
				}
			}
			/* Resource Image processing */
			GridvinculosRow.AddColumnProperties("blob", 2, isAjaxCallMode( ), new Object[] {(string)edtavVncvalconteudo_Internalname,StringUtil.RTrim( AV230VncValConteudo),context.PathToRelativeUrl( AV230VncValConteudo),((String.IsNullOrEmpty(StringUtil.RTrim( edtavVncvalconteudo_Contenttype))) ? context.GetContentType( (String.IsNullOrEmpty(StringUtil.RTrim( edtavVncvalconteudo_Filetype)) ? AV230VncValConteudo : edtavVncvalconteudo_Filetype)) : edtavVncvalconteudo_Contenttype),(bool)false,(string)edtavVncvalconteudo_Linktarget,(string)edtavVncvalconteudo_Parameters,(short)1,(short)0,(short)-1,(string)"",(string)"",(short)0,(short)-1,(short)0,(string)"px",(short)60,(string)"px",(short)0,(short)0,(short)0,(string)(edtavVncvalconteudo_Jsonclick),"'"+sPrefix+"',false,''",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)""});
			send_integrity_lvl_hashes6L8( ) ;
			// The hidden "_gxBlob" field repeats the row's blob value under a name suffixed with
			// the same row index as its control.
			GXCCtl = "vVNCVALCONTEUDO_" + sGXsfl_26_idx ;
			GXCCtlgxBlob = GXCCtl + "_gxBlob" ;
			GxWebStd.gx_hidden_field( context, sPrefix+GXCCtlgxBlob, AV230VncValConteudo);
			GridvinculosContainer.AddRow(GridvinculosRow);
			sendsecurityrow_268( ) ;
			// Same last-page wraparound as the grid numbered 22, based on this grid's records per
			// page.
			nGXsfl_26_idx = ((subGridvinculos_Islastpage==1)&&(nGXsfl_26_idx+1>subGridvinculos_fnc_Recordsperpage( )) ? 1 : nGXsfl_26_idx+1);
			sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
			SubsflControlProps_268( ) ;
			/* End function sendrow_268 */
		}

		/// <summary>
		/// Only refreshes GXKey from the session cookie. Unlike sendsecurityrow_222, it writes no
		/// per-row hash field.
		/// </summary>
		protected void sendsecurityrow_268( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
		}

		/// <summary>
		/// Binds the date, reader-name and comment controls of the grid numbered 34 to the current
		/// row index. Row 1 gives sPrefix+"vCMTDTHREGISTRO_0001".
		/// </summary>
		protected void SubsflControlProps_3410( )
		{
			edtavCmtdthregistro_Internalname = sPrefix+"vCMTDTHREGISTRO_"+sGXsfl_34_idx;
			edtavCmtnomleitor_Internalname = sPrefix+"vCMTNOMLEITOR_"+sGXsfl_34_idx;
			edtavCmtdsccomentario_Internalname = sPrefix+"vCMTDSCCOMENTARIO_"+sGXsfl_34_idx;
		}

		/// <summary>
		/// Same three names as SubsflControlProps_3410, but suffixed with sGXsfl_34_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_3410( )
		{
			edtavCmtdthregistro_Internalname = sPrefix+"vCMTDTHREGISTRO_"+sGXsfl_34_fel_idx;
			edtavCmtnomleitor_Internalname = sPrefix+"vCMTNOMLEITOR_"+sGXsfl_34_fel_idx;
			edtavCmtdsccomentario_Internalname = sPrefix+"vCMTDSCCOMENTARIO_"+sGXsfl_34_fel_idx;
		}
	}
}
