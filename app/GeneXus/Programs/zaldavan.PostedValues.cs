/*
 * Reads a posted form back into the page's variables for one row of subfile 26 plus a count field,
 * and disables the read-only edit controls. STRUP460 first disables the controls and runs the
 * start event E17462. On a POST it rebuilds the control names of the row being posted and decodes
 * each value. Each numeric value is checked against a fixed range, and a value out of range flags
 * an error instead of being stored. Any other request method goes to dynload_actions.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using System.Web;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Data;
using System.Web.SessionState;

namespace GeneXus.Programs {
#pragma warning disable 219
	public partial class zaldavan : GXDataArea
	{
		protected void STRUP460( )
		{
			context.Gx_err = 0;
			// The controls are disabled before E17462 runs, so that event runs with them already
			// disabled.
			edtavLinha_Enabled = 0;
			edtavChamada_Enabled = 0;
			edtavTiddes_Enabled = 0;
			edtavQtddocrecu_Enabled = 0;
			edtavDscedicaoanopublicacao_Enabled = 0;
			edtavDocnro_Enabled = 0;
			edtavDvonrovolume_Enabled = 0;
			edtavNroartigo_Enabled = 0;
			// wbGlbDoneStart is 0 only while E17462 runs and becomes 1 once it returns.
			context.wbGlbDoneStart = 0;
			E17462 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				nRC_Subfile = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile"), "", ""));
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				/* Read variables values. */
				nGXsfl_26_idx = (short)(NumberUtil.CToN( cgiGet( subSubfile_Internalname+"_ROW"), ",", "."));
				// The row index is left-padded to four digits, so row 7 gives "0007" and names
				// such as "_LINHA_0007".
				sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
				chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_26_idx;
				edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_26_idx;
				edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_26_idx;
				edtavLinha_Internalname = "_LINHA_"+sGXsfl_26_idx;
				edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_26_idx;
				edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_26_idx;
				edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_26_idx;
				edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_26_idx;
				edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_26_idx;
				// An index of 0 means no row was posted, so all row fields are skipped.
				if ( nGXsfl_26_idx > 0 )
				{
					// Only a posted value of 1 counts as selected ("S"); any other value, or a
					// missing one, gives "N".
					AV223IndLi = ((NumberUtil.CToN( cgiGet( chkavIndlinhaselecionada_Internalname), ",", ".")==Convert.ToDecimal( 1 )) ? "S" : "N");
					AV233Image = cgiGet( "GXimg"+edtavImagemvinculos_Internalname);
					AV10Chamad = GXUtil.ValueDecode( cgiGet( edtavChamada_Internalname));
					AV23Linha = GXUtil.ValueDecode( cgiGet( edtavLinha_Internalname));
					AV227DscEd = GXUtil.ValueDecode( cgiGet( edtavDscedicaoanopublicacao_Internalname));
					AV158TidDe = GXUtil.ValueDecode( cgiGet( edtavTiddes_Internalname));
					// Outside 0 to 999999, for example "-5", the field gets a "badnum" message and
					// focus, wbErr is set and 0 is stored instead of the posted value.
					if ( ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
						GX_FocusControl = edtavDocnro_Internalname;
						wbErr = true;
						AV70DocNro = 0;
					}
					else
					{
						AV70DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", ""));
					}
					if ( ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
						GX_FocusControl = edtavDvonrovolume_Internalname;
						wbErr = true;
						AV169DvoNr = 0;
					}
					else
					{
						AV169DvoNr = (int)(NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", ""));
					}
					// This field's range is 0 to 9999, which fits the short it is cast to.
					if ( ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
						GX_FocusControl = edtavNroartigo_Internalname;
						wbErr = true;
						AV218NroAr = 0;
					}
					else
					{
						AV218NroAr = (short)(NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", ""));
					}
				}
				// This check is outside the row block, so it runs on every POST even when no row
				// is posted.
				if ( ( NumberUtil.CToN( cgiGet( edtavQtddocrecu_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtddocrecu_Internalname), "", "") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavQtddocrecu_Internalname;
					wbErr = true;
					AV72QtdDoc = 0;
				}
				else
				{
					AV72QtdDoc = (int)(NumberUtil.CToN( cgiGet( edtavQtddocrecu_Internalname), "", ""));
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void E15462( )
		{
		}
	}
#pragma warning restore 219
}
