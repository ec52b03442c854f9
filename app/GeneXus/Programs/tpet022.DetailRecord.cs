/*
 * Manages the detail rows of a grid whose records are keyed by A57AssNro, A717RciCodLayo and
 * A718RciNroSequ. It loads a row by key, inserts, updates and deletes rows, scans the rows of one
 * A57AssNro, and looks up the related UsbCod record. Each database step runs through a numbered
 * cursor on pr_default, and changed values are pushed to the browser with ajax_rsp_assign_attri.
 * Insert, Update and Delete share the AnyError flag: each stage runs only while it is 0, and a
 * failing stage adds a message to GX_msglist and sets it to 1. Gx_mode is switched to "DSP" or
 * "DLT" around some steps and restored from sMode117.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.MobileControls;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public partial class tpet022 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState { 
	
		/// <summary>
		/// Answers a client request for the UsbCod lookup by reading cursor 26 and writing a
		/// JavaScript array literal straight into the response, for example new Array( new
		/// Array("n","a","f","r","l")) when found, or the same with ",101" before the closing
		/// parenthesis when not found.
		/// </summary>
		protected void gxLoad_5( string A787UsbCod )
		{
			/* Using cursor T005528 */
			pr_default.execute(26, new Object[] {A787UsbCod});
			// Status 101 from a cursor means no row was found; the same test recurs throughout
			// these methods.
			if ( (pr_default.getStatus(26) == 101) )
			{
				GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The fields are copied only when AnyError is 0, so on a missing row, or on an error
			// set before this call, the five values keep their previous contents and those are
			// what get sent.
			if ( (0==AnyError) )
			{
				A786UsbNom = T005528_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A942UsbIndAtiv = T005528_A942UsbIndAtiv[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
				A954UsbNroFonT = T005528_A954UsbNroFonT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A954UsbNroFonT", A954UsbNroFonT);
				A957UsbNroRama = T005528_A957UsbNroRama[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A957UsbNroRama", A957UsbNroRama);
				A936UsbDesLoca = T005528_A936UsbDesLoca[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936UsbDesLoca", A936UsbDesLoca);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// Each value is right-trimmed and escaped for use inside a JavaScript string literal,
			// so quotes in the data cannot break the array.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A786UsbNom))+"\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A942UsbIndAtiv))+"\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A954UsbNroFonT))+"\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A957UsbNroRama))+"\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A936UsbDesLoca))+"\"");
			context.GX_webresponse.AddString(")");
			// The extra 101 element lets the client tell a failed lookup apart from one that
			// returned blank values.
			if ( (pr_default.getStatus(26) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(26);
		}

		/// <summary>
		/// Checks only whether a row with the current three key parts exists, setting RcdFound117
		/// to 1 or 0; it loads no field values.
		/// </summary>
		protected void GetKey55117( )
		{
			pr_default.execute(27, new Object[] {A57AssNro, A717RciCodLayo, A718RciNroSequ});
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound117 = 1;
			}
			else
			{
				RcdFound117 = 0;
			}
			pr_default.close(27);
		}

		/// <summary>
		/// Reads the row for the current key through cursor 1 and fills all fields from it, or
		/// clears the non-key fields when no row exists. Either way standaloneModal55117 runs under
		/// "DSP" mode and the caller's mode is then restored.
		/// </summary>
		protected void getByPrimaryKey55117( )
		{
			/* Using cursor T00553 */
			pr_default.execute(1, new Object[] {A57AssNro, A717RciCodLayo, A718RciNroSequ});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM55117( 4) ;
				RcdFound117 = 1;
				InitializeNonKey55117( ) ;
				A717RciCodLayo = T00553_A717RciCodLayo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717RciCodLayo", A717RciCodLayo);
				A718RciNroSequ = T00553_A718RciNroSequ[0];
				// Numbers go to the client as left-trimmed text, for example 7 formatted to width
				// 4 gives "   7" and LTrim leaves "7".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718RciNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A718RciNroSequ), 4, 0)));
				A719RciQtdDias = T00553_A719RciQtdDias[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719RciQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A719RciQtdDias), 3, 0)));
				A716RciCampo1L = T00553_A716RciCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716RciCampo1L", A716RciCampo1L);
				A787UsbCod = T00553_A787UsbCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
				// The Z copies of the key record which row was loaded, for later comparison.
				Z57AssNro = A57AssNro;
				Z717RciCodLayo = A717RciCodLayo;
				Z718RciNroSequ = A718RciNroSequ;
				// The current mode is saved so it can be restored after the display-mode steps.
				sMode117 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal55117( ) ;
				Load55117( ) ;
				Gx_mode = sMode117;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound117 = 0;
				InitializeNonKey55117( ) ;
				sMode117 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal55117( ) ;
				Gx_mode = sMode117;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Rereads the stored row through cursor 0 and rejects the operation if it is locked, gone,
		/// or has a QtdDias, Campo1L or UsbCod value that differs from the Z copy. In "INS" mode
		/// nothing is checked. Cursor 0 is left open here and closed by EndLevel55117.
		/// </summary>
		protected void CheckOptimisticConcurrency55117( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor T00552 */
				pr_default.execute(0, new Object[] {A57AssNro, A717RciCodLayo, A718RciNroSequ});
				// The double negation reads as status equal to 103, which is treated as a locked
				// row.
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Pet022"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( ! ( (pr_default.getStatus(0) != 101) && ( Z719RciQtdDias == T00552_A719RciQtdDias[0] ) && ( StringUtil.StrCmp(Z716RciCampo1L, T00552_A716RciCampo1L[0]) == 0 ) && ( StringUtil.StrCmp(Z787UsbCod, T00552_A787UsbCod[0]) == 0 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Pet022"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Runs validation, the extended-table checks, the concurrency check and the rule hooks in
		/// order, each only while AnyError is 0, then writes the row with cursor 28.
		/// </summary>
		protected void Insert55117( )
		{
			BeforeValidate55117( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable55117( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM55117 is called with 0 before the concurrency check.
				ZM55117( 0) ;
				CheckOptimisticConcurrency55117( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm55117( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert55117( ) ;
						if ( AnyError == 0 )
						{
							// All six values are passed, the three key parts first; a status of 1
							// afterwards is reported as a duplicate primary key.
							pr_default.execute(28, new Object[] {A57AssNro, A717RciCodLayo, A718RciNroSequ, A719RciQtdDias, A716RciCampo1L, A787UsbCod});
							pr_default.close(28);
							if ( (pr_default.getStatus(28) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
							}
						}
						else
						{
							// Reached only when BeforeInsert55117 has set AnyError.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded so the form shows
					// current data.
					Load55117( ) ;
				}
				EndLevel55117( ) ;
			}
			// Runs on every path, including when validation failed early.
			CloseExtendedTableCursors55117( ) ;
		}

		/// <summary>
		/// Follows the same stage order as Insert55117, but writes with cursor 29 and reloads the
		/// row afterwards.
		/// </summary>
		protected void Update55117( )
		{
			BeforeValidate55117( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable55117( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency55117( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm55117( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate55117( ) ;
						if ( AnyError == 0 )
						{
							// Parameter order is the three non-key values followed by the three
							// key parts.
							pr_default.execute(29, new Object[] {A719RciQtdDias, A716RciCampo1L, A787UsbCod, A57AssNro, A717RciCodLayo, A718RciNroSequ});
							pr_default.close(29);
							if ( (pr_default.getStatus(29) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Pet022"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate55117( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Rereading the row after a successful write refreshes the Z
									// copies and the values shown on the client.
									getByPrimaryKey55117( ) ;
								}
							}
							else
							{
								// Added whenever AnyError is set at this point, so a lock error
								// also produces this second message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel55117( ) ;
			}
			CloseExtendedTableCursors55117( ) ;
		}

		protected void DeferredUpdate55117( )
		{
		}

		/// <summary>
		/// Unlike insert and update, deletion skips CheckExtendedTable55117 and runs
		/// OnDeleteControls55117 before the rule hooks, then removes the row with cursor 30.
		/// </summary>
		protected void Delete55117( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate55117( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency55117( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls55117( ) ;
				AfterConfirm55117( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete55117( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(30, new Object[] {A57AssNro, A717RciCodLayo, A718RciNroSequ});
						pr_default.close(30);
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode117 = Gx_mode;
			// EndLevel55117 runs under "DLT" mode, which is not "INS", so cursor 0 opened by the
			// concurrency check is closed.
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel55117( ) ;
			Gx_mode = sMode117;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refreshes the related UsbCod fields from cursor 31 and sends them to the client before
		/// the row is deleted; nothing is read when AnyError is already set.
		/// </summary>
		protected void OnDeleteControls55117( )
		{
			standaloneModal55117( ) ;
			/* No delete mode formulas found. */
			if ( AnyError == 0 )
			{
				pr_default.execute(31, new Object[] {A787UsbCod});
				A786UsbNom = T005533_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A942UsbIndAtiv = T005533_A942UsbIndAtiv[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
				A954UsbNroFonT = T005533_A954UsbNroFonT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A954UsbNroFonT", A954UsbNroFonT);
				A957UsbNroRama = T005533_A957UsbNroRama[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A957UsbNroRama", A957UsbNroRama);
				A936UsbDesLoca = T005533_A936UsbDesLoca[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936UsbDesLoca", A936UsbDesLoca);
				pr_default.close(31);
			}
		}

		/// <summary>
		/// Cursor 0 is opened only by the concurrency check, which is skipped in "INS" mode, so it
		/// is closed only outside that mode. On error the pending location and return flag are
		/// cleared.
		/// </summary>
		protected void EndLevel55117( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 32 over the rows of the current A57AssNro and loads only the two remaining
		/// key parts of the first row; the cursor stays open until ScanEnd55117 closes it.
		/// </summary>
		protected void ScanStart55117( )
		{
			pr_default.execute(32, new Object[] {A57AssNro});
			RcdFound117 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound117 = 1;
				A717RciCodLayo = T005534_A717RciCodLayo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717RciCodLayo", A717RciCodLayo);
				A718RciNroSequ = T005534_A718RciNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718RciNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A718RciNroSequ), 4, 0)));
			}
		}

		protected void ScanNext55117( )
		{
			pr_default.readNext(32);
			// RcdFound117 is reset before the status test so that reaching the end of the data
			// leaves it at 0.
			RcdFound117 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound117 = 1;
				A717RciCodLayo = T005534_A717RciCodLayo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717RciCodLayo", A717RciCodLayo);
				A718RciNroSequ = T005534_A718RciNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718RciNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A718RciNroSequ), 4, 0)));
			}
		}

		protected void ScanEnd55117( )
		{
			pr_default.close(32);
		}

		/// <summary>
		/// These rule hooks are empty, yet Insert, Update and Delete test AnyError after calling
		/// them, so code placed here can stop the operation by setting AnyError.
		/// </summary>
		protected void AfterConfirm55117( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert55117( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate55117( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete55117( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete55117( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate55117( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Disables every editor of the detail row and sends each Enabled value to the client as
		/// text, for example 0 formatted to width 5 and trimmed becomes "0".
		/// </summary>
		protected void DisableAttributes55117( )
		{
			edtRciCodLayo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciCodLayo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciCodLayo_Enabled), 5, 0)));
			edtRciNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciNroSequ_Enabled), 5, 0)));
			edtUsbCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
			edtUsbNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
			cmbUsbIndAtiv.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbUsbIndAtiv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbUsbIndAtiv.Enabled), 5, 0)));
			edtUsbNroFonT_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroFonT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroFonT_Enabled), 5, 0)));
			edtUsbNroRama_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroRama_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroRama_Enabled), 5, 0)));
			edtUsbDesLoca_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDesLoca_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDesLoca_Enabled), 5, 0)));
			edtRciQtdDias_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciQtdDias_Enabled), 5, 0)));
			edtRciCampo1L_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciCampo1L_Enabled), 5, 0)));
		}

		protected void AddRow55117( )
		{
			// The row index is advanced first and zero-padded to four digits, for example 3
			// becomes 4 and then "0004", giving names such as "RCICODLAYO_0004".
			nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_117_Internalname = "vNRCDDELETED_117_"+sGXsfl_49_idx ;
			edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_49_idx ;
			edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_49_idx ;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
			cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_49_idx ;
			edtUsbNroFonT_Internalname = "USBNROFONT_"+sGXsfl_49_idx ;
			edtUsbNroRama_Internalname = "USBNRORAMA_"+sGXsfl_49_idx ;
			edtUsbDesLoca_Internalname = "USBDESLOCA_"+sGXsfl_49_idx ;
			edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_49_idx ;
			edtRciCampo1L_Internalname = "RCICAMPO1L_"+sGXsfl_49_idx ;
			// The internal names must be set before SendRow55117 so the new row is rendered with
			// controls that carry its own index.
			SendRow55117( ) ;
		}

	}
}
