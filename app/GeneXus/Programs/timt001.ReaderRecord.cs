/*
 * Manages a header level keyed by PexCod and a child level keyed by PexCod plus UsbCod, reading
 * and writing rows through numbered `pr_default` cursors and echoing every loaded value to the
 * browser through the Ajax context. The header level only scans the PexCod values. The child level
 * looks up the reader row named by UsbCod, takes a snapshot of the stored values, checks them
 * against the database, and then inserts, updates or deletes. The snapshot is held in the Z
 * fields, and `CheckOptimisticConcurrency2X104` compares the database row against it. The fields
 * are shared: the current row in the A fields, the snapshot in the Z fields, `Gx_mode` and the
 * saved `sMode104`, the `RcdFound` flags, and `AnyError`. `AnyError` gates each later step, so one
 * failure stops the rest of a save sequence.
 */
using GeneXus.Cache;
using GeneXus.Mail;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class timt001 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens cursor 13 with no parameters and reads its first row. RcdFound103 is 1 only when a
		/// row came back, and cursor 13 is left open so `ScanNext2X103` can continue reading from
		/// it.
		/// </summary>
		protected void ScanStart2X103( )
		{
			/* Using cursor T002X15 */
			pr_default.execute(13);
			// The flag is reset before the status test so an empty scan reports 0 instead of a
			// value left over from an earlier scan.
			RcdFound103 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound103 = 1;
				A665PexCod = T002X15_A665PexCod[0];
				// The code keeps the client field in step with the server value, formatted with
				// width 1 and no decimals; for example, a PexCod of 3 is sent as "3".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
			}
		}

		/// <summary>
		/// Advances the cursor 13 opened by `ScanStart2X103` and updates RcdFound103 and A665PexCod
		/// in the same way, so it is only meaningful after `ScanStart2X103`.
		/// </summary>
		protected void ScanNext2X103( )
		{
			pr_default.readNext(13);
			RcdFound103 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound103 = 1;
				A665PexCod = T002X15_A665PexCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
			}
		}

		protected void ScanEnd2X103( )
		{
		}

		protected void AfterConfirm2X103( )
		{
		}

		protected void BeforeInsert2X103( )
		{
		}

		protected void BeforeUpdate2X103( )
		{
		}

		protected void BeforeDelete2X103( )
		{
		}

		protected void BeforeComplete2X103( )
		{
		}

		protected void BeforeValidate2X103( )
		{
		}

		/// <summary>
		/// Each control is switched off in two places: its `Enabled` field and the browser
		/// property. Setting only the field would leave the page still editable. The value is sent
		/// as `LTrim(Str(0,5,0))`, so a padded "    0" arrives as "0".
		/// </summary>
		protected void DisableAttributes2X103( )
		{
			edtPexCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCod_Enabled), 5, 0)));
			edtPexCodIni_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCodIni_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCodIni_Enabled), 5, 0)));
			edtPexCodFim_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCodFim_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCodFim_Enabled), 5, 0)));
			edtPexDatIniC_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexDatIniC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexDatIniC_Enabled), 5, 0)));
			edtPexDatFimC_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexDatFimC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexDatFimC_Enabled), 5, 0)));
			edtPexDatIniN_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexDatIniN_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexDatIniN_Enabled), 5, 0)));
			edtPexDatFimN_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexDatFimN_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexDatFimN_Enabled), 5, 0)));
			edtPexNroRegI_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexNroRegI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexNroRegI_Enabled), 5, 0)));
			edtPexNroRegF_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexNroRegF_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexNroRegF_Enabled), 5, 0)));
			edtPexDirSaid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexDirSaid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexDirSaid_Enabled), 5, 0)));
			edtPexNomArqS_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexNomArqS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexNomArqS_Enabled), 5, 0)));
			edtPexCampo1_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCampo1_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCampo1_Enabled), 5, 0)));
			edtPexCampo2_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCampo2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCampo2_Enabled), 5, 0)));
			edtPexCampo3_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCampo3_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCampo3_Enabled), 5, 0)));
			edtPexCampo4_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCampo4_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCampo4_Enabled), 5, 0)));
			edtPexCampo5_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPexCampo5_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPexCampo5_Enabled), 5, 0)));
		}

		/// <summary>
		/// Fills the Z snapshot fields that `CheckOptimisticConcurrency2X104` later compares
		/// against the database. With GX_JID 2 or 0, the snapshot outside INS mode comes from the
		/// T002X3 buffers, so it must run while they still hold the row just fetched. In INS mode
		/// it comes from the current A values. With -2, every field is copied from A, including the
		/// keys and the reader fields.
		/// </summary>
		protected void ZM2X104( short GX_JID )
		{
			if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z656PeuNom = T002X3_A656PeuNom[0];
					Z659PeuVerCart = T002X3_A659PeuVerCart[0];
					Z658PeuNroDigi = T002X3_A658PeuNroDigi[0];
					Z657PeuNomFoto = T002X3_A657PeuNomFoto[0];
				}
				else
				{
					Z656PeuNom = A656PeuNom;
					Z659PeuVerCart = A659PeuVerCart;
					Z658PeuNroDigi = A658PeuNroDigi;
					Z657PeuNomFoto = A657PeuNomFoto;
				}
			}
			if ( GX_JID == -2 )
			{
				Z665PexCod = A665PexCod;
				Z656PeuNom = A656PeuNom;
				Z659PeuVerCart = A659PeuVerCart;
				Z658PeuNroDigi = A658PeuNroDigi;
				Z657PeuNomFoto = A657PeuNomFoto;
				Z787UsbCod = A787UsbCod;
				Z786UsbNom = A786UsbNom;
				Z962UsbVerCart = A962UsbVerCart;
				Z952UsbNroDigV = A952UsbNroDigV;
				Z946UsbNomFoto = A946UsbNomFoto;
			}
		}

		protected void standaloneNotModal2X104( )
		{
		}

		/// <summary>
		/// UsbCod is editable only in INS mode, because together with PexCod it forms the key used
		/// by every lookup and update cursor. The disable test reads `sMode104`, not `Gx_mode`.
		/// `getByPrimaryKey2X104` switches `Gx_mode` to "DSP" before calling here, so the caller's
		/// saved mode decides whether all fields are locked.
		/// </summary>
		protected void standaloneModal2X104( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				edtUsbCod_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
			}
			else
			{
				edtUsbCod_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(sMode104, "DSP") == 0 || StringUtil.StrCmp(sMode104, "DLT") == 0 )
			{
				DisableAttributes2X104( ) ;
			}
		}

		/// <summary>
		/// Reads the row for the current PexCod and UsbCod through cursor 14, copies the reader and
		/// Peu columns into the A fields and the client, and then snapshots everything with
		/// `ZM2X104(-2)`. RcdFound104 is only ever set to 1 here. When no row is found it keeps
		/// whatever value it had before.
		/// </summary>
		protected void Load2X104( )
		{
			/* Using cursor T002X16 */
			pr_default.execute(14, new Object[] {A665PexCod, A787UsbCod});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound104 = 1;
				A786UsbNom = T002X16_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A962UsbVerCart = T002X16_A962UsbVerCart[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
				A952UsbNroDigV = T002X16_A952UsbNroDigV[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
				A946UsbNomFoto = T002X16_A946UsbNomFoto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
				A656PeuNom = T002X16_A656PeuNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A656PeuNom", A656PeuNom);
				A659PeuVerCart = T002X16_A659PeuVerCart[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659PeuVerCart", StringUtil.Str( (decimal)(A659PeuVerCart), 1, 0));
				A658PeuNroDigi = T002X16_A658PeuNroDigi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658PeuNroDigi", StringUtil.Str( (decimal)(A658PeuNroDigi), 1, 0));
				A657PeuNomFoto = T002X16_A657PeuNomFoto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A657PeuNomFoto", A657PeuNomFoto);
				ZM2X104( -2) ;
			}
			pr_default.close(14);
			OnLoadActions2X104( ) ;
		}

		protected void OnLoadActions2X104( )
		{
		}

		/// <summary>
		/// Checks that A787UsbCod exists through cursor 2. A missing row adds the
		/// ForeignKeyNotFound message on USBCOD, sets `AnyError`, and moves focus to the UsbCod
		/// control. The reader columns are copied only while `AnyError` is 0, so an error raised
		/// earlier also skips the copy even when the row exists.
		/// </summary>
		protected void CheckExtendedTable2X104( )
		{
			Gx_BScreen = 1;
			standaloneModal2X104( ) ;
			/* Using cursor T002X4 */
			pr_default.execute(2, new Object[] {A787UsbCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A786UsbNom = T002X4_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A962UsbVerCart = T002X4_A962UsbVerCart[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
				A952UsbNroDigV = T002X4_A952UsbNroDigV[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
				A946UsbNomFoto = T002X4_A946UsbNomFoto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
			}
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors2X104( )
		{
			pr_default.close(2);
		}

		protected void enableDisable2X104( )
		{
		}

		/// <summary>
		/// Does the same UsbCod lookup through cursor 15, but writes the answer straight into the
		/// HTTP response as a JavaScript array literal. For example, a found row gives `new Array(
		/// new Array("N","1","0","F"))`. A missing row appends `,101` before the closing
		/// parenthesis, and the four values are still written from whatever the A fields held.
		/// </summary>
		protected void gxLoad_3( string A787UsbCod )
		{
			/* Using cursor T002X17 */
			pr_default.execute(15, new Object[] {A787UsbCod});
			if ( (pr_default.getStatus(15) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A786UsbNom = T002X17_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A962UsbVerCart = T002X17_A962UsbVerCart[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
				A952UsbNroDigV = T002X17_A952UsbNroDigV[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
				A946UsbNomFoto = T002X17_A946UsbNomFoto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// `RTrim` drops trailing padding from the text columns. The numbers are formatted with
			// width 1, no decimals and "." as the separator. `EncodeJSConstant` escapes each value
			// so it stays inside its quoted JavaScript string.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A786UsbNom))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A962UsbVerCart), 1, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A952UsbNroDigV), 1, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A946UsbNomFoto))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(15) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(15);
		}

		/// <summary>
		/// Only tests whether a row exists for PexCod and UsbCod through cursor 16. It sets
		/// RcdFound104 both ways and loads no columns.
		/// </summary>
		protected void GetKey2X104( )
		{
			/* Using cursor T002X18 */
			pr_default.execute(16, new Object[] {A665PexCod, A787UsbCod});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound104 = 1;
			}
			else
			{
				RcdFound104 = 0;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Fetches the row by key through cursor 1. On a hit, `ZM2X104(2)` runs before the A fields
		/// are overwritten, so that outside INS mode the Z snapshot records the database values.
		/// The non-key fields are then cleared and refilled. On a miss, only the non-key fields are
		/// cleared and RcdFound104 becomes 0.
		/// </summary>
		protected void getByPrimaryKey2X104( )
		{
			/* Using cursor T002X3 */
			pr_default.execute(1, new Object[] {A665PexCod, A787UsbCod});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM2X104( 2) ;
				RcdFound104 = 1;
				InitializeNonKey2X104( ) ;
				A656PeuNom = T002X3_A656PeuNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A656PeuNom", A656PeuNom);
				A659PeuVerCart = T002X3_A659PeuVerCart[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659PeuVerCart", StringUtil.Str( (decimal)(A659PeuVerCart), 1, 0));
				A658PeuNroDigi = T002X3_A658PeuNroDigi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658PeuNroDigi", StringUtil.Str( (decimal)(A658PeuNroDigi), 1, 0));
				A657PeuNomFoto = T002X3_A657PeuNomFoto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A657PeuNomFoto", A657PeuNomFoto);
				A787UsbCod = T002X3_A787UsbCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
				Z665PexCod = A665PexCod;
				Z787UsbCod = A787UsbCod;
				// `Gx_mode` is switched to "DSP" for the reload and then restored from `sMode104`,
				// so the caller continues in its own mode. The client is told of both changes.
				sMode104 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal2X104( ) ;
				Load2X104( ) ;
				Gx_mode = sMode104;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound104 = 0;
				InitializeNonKey2X104( ) ;
				sMode104 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal2X104( ) ;
				Gx_mode = sMode104;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped in INS mode, since no stored row exists yet. A status of 103 on cursor 0 is
		/// reported as RecordIsLocked. A status of 101, or any Peu column that differs from its Z
		/// snapshot, is reported as RecordWasChanged; for example, Z659PeuVerCart of 1 against a
		/// stored value of 2. Cursor 0 stays open, and `EndLevel2X104` closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency2X104( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor T002X2 */
				pr_default.execute(0, new Object[] {A665PexCod, A787UsbCod});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"imt0011"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z656PeuNom, T002X2_A656PeuNom[0]) != 0 ) || ( Z659PeuVerCart != T002X2_A659PeuVerCart[0] ) || ( Z658PeuNroDigi != T002X2_A658PeuNroDigi[0] ) || ( StringUtil.StrCmp(Z657PeuNomFoto, T002X2_A657PeuNomFoto[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"imt0011"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Runs `BeforeValidate`, the UsbCod check, the snapshot, the concurrency check, the hooks
		/// and then the insert, each step only while `AnyError` is 0. If the concurrency check
		/// fails, `Load2X104` refills the form from the database. `EndLevel2X104` and
		/// `CloseExtendedTableCursors2X104` run on every path.
		/// </summary>
		protected void Insert2X104( )
		{
			BeforeValidate2X104( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2X104( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM2X104( 0) ;
				CheckOptimisticConcurrency2X104( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2X104( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2X104( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T002X19 */
							pr_default.execute(17, new Object[] {A665PexCod, A656PeuNom, A659PeuVerCart, A658PeuNroDigi, A657PeuNomFoto, A787UsbCod});
							pr_default.close(17);
							// A status of 1 from insert cursor 17 is reported as
							// DuplicatePrimaryKey and stops the save.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = (short)(1);
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = (short)(1);
						}
					}
				}
				else
				{
					Load2X104( ) ;
				}
				EndLevel2X104( ) ;
			}
			CloseExtendedTableCursors2X104( ) ;
		}

		/// <summary>
		/// Unlike `Insert2X104`, this path takes no snapshot; it relies on the Z values that
		/// `getByPrimaryKey2X104` left behind. Cursor 18 receives the non-key columns first and the
		/// two key columns last.
		/// </summary>
		protected void Update2X104( )
		{
			BeforeValidate2X104( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2X104( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2X104( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2X104( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2X104( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T002X20 */
							pr_default.execute(18, new Object[] {A656PeuNom, A659PeuVerCart, A658PeuNroDigi, A657PeuNomFoto, A665PexCod, A787UsbCod});
							pr_default.close(18);
							// When the update returns 103, both RecordIsLocked and the
							// unexpected-error message from the else branch below are added,
							// because `AnyError` is already set when that branch is tested.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"imt0011"}), "RecordIsLocked", 1, "");
								AnyError = (short)(1);
							}
							DeferredUpdate2X104( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// A successful update re-reads the row, which refreshes both
									// the form and the Z snapshot for any later save.
									getByPrimaryKey2X104( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
								AnyError = (short)(1);
							}
						}
					}
				}
				EndLevel2X104( ) ;
			}
			CloseExtendedTableCursors2X104( ) ;
		}

		protected void DeferredUpdate2X104( )
		{
		}

		/// <summary>
		/// The UsbCod check is not repeated. `OnDeleteControls2X104` reloads the reader fields
		/// instead, and cursor 19 deletes the row by PexCod and UsbCod.
		/// </summary>
		protected void Delete2X104( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate2X104( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2X104( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls2X104( ) ;
				AfterConfirm2X104( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2X104( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T002X21 */
						pr_default.execute(19, new Object[] {A665PexCod, A787UsbCod});
						pr_default.close(19);
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = (short)(1);
						}
					}
				}
			}
			// `EndLevel2X104` runs with `Gx_mode` set to "DLT", so its non-INS branch closes the
			// cursor 0 opened by the concurrency check.
			sMode104 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel2X104( ) ;
			Gx_mode = sMode104;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refreshes the four reader fields for A787UsbCod from cursor 20 before the delete. This
		/// happens only when `standaloneModal2X104` has left `AnyError` at 0.
		/// </summary>
		protected void OnDeleteControls2X104( )
		{
			standaloneModal2X104( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T002X22 */
				pr_default.execute(20, new Object[] {A787UsbCod});
				A786UsbNom = T002X22_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A962UsbVerCart = T002X22_A962UsbVerCart[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
				A952UsbNroDigV = T002X22_A952UsbNroDigV[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
				A946UsbNomFoto = T002X22_A946UsbNomFoto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Cursor 0 is closed only outside INS mode, because `CheckOptimisticConcurrency2X104`
		/// opens it only then. After an error, `wjLoc` and `nUserReturn` are cleared so a failed
		/// save carries neither value forward.
		/// </summary>
		protected void EndLevel2X104( )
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
		/// Lists the UsbCod values under the current A665PexCod through cursor 21. `ScanNext2X104`
		/// reads from the same cursor.
		/// </summary>
		protected void ScanStart2X104( )
		{
			/* Using cursor T002X23 */
			pr_default.execute(21, new Object[] {A665PexCod});
			RcdFound104 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound104 = 1;
				A787UsbCod = T002X23_A787UsbCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
			}
		}

		protected void ScanNext2X104( )
		{
			pr_default.readNext(21);
			RcdFound104 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound104 = 1;
				A787UsbCod = T002X23_A787UsbCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
			}
		}

		protected void ScanEnd2X104( )
		{
			pr_default.close(1);
		}

		/// <summary>
		/// This hook is empty, but `Insert2X104`, `Update2X104` and `Delete2X104` all call it. Code
		/// added here that sets `AnyError` stops the write that follows it.
		/// </summary>
		protected void AfterConfirm2X104( )
		{
		}

		protected void BeforeInsert2X104( )
		{
		}

		protected void BeforeUpdate2X104( )
		{
		}

		protected void BeforeDelete2X104( )
		{
		}

		protected void BeforeComplete2X104( )
		{
		}

		/// <summary>
		/// This hook is the first step of `Insert2X104`, `Update2X104` and `Delete2X104`. An error
		/// set here skips the UsbCod check and the concurrency check.
		/// </summary>
		protected void BeforeValidate2X104( )
		{
		}
	}

}
