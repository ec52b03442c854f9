/*
 * Runs the confirm, load, key lookup and navigation steps of a web transaction screen. The screen
 * has a header record 128, keyed by A16UndCod and A51TiuCod, and a grid of 129 rows. CONFIRM_4C129
 * walks the posted grid rows, picks insert, update or delete mode from each row's flags, validates
 * the row, and writes its values, old values and flags back into the post data. On the header
 * side, numbered pr_default cursors test whether a key exists, load a record into the Z snapshot,
 * or step to a neighbouring key. The btn_ handlers compare the current key with that snapshot to
 * choose insert, update, delete or an error, passing results through the shared Gx_mode, AnyError,
 * RcdFound128 and IsConfirmed.
 */
using Microsoft.VisualBasic;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class timt087 : GXDataArea, IRequiresSessionState
   	{
		/// <summary>
		/// Validates grid rows one at a time, reading each into the 129 fields and setting Gx_mode
		/// for it; IsConfirmed becomes 1 only through the insert and update branches.
		/// </summary>
		protected void CONFIRM_4C129( )
		{
			// The counter is advanced only at the bottom of the loop, so every row from 0 up to
			// nRC_GXsfl_51 - 1 gets its values posted back, whether or not it was validated.
			nGXsfl_51_idx = 0;
			while ( nGXsfl_51_idx < nRC_GXsfl_51 )
			{
				ReadRow4C129( ) ;
				// A row that neither exists nor was modified skips every check but still reaches
				// the post-back code below.
				if ( ( nRcdExists_129 != 0 ) || ( nIsMod_129 != 0 ) )
				{
					GetKey4C129( ) ;
					// Not stored yet and not marked deleted means a new row. GetKey4C129 has just
					// set RcdFound129, so a hit here means the key is already taken.
					if ( ( nRcdExists_129 == 0 ) && ( nRcdDeleted_129 == 0 ) )
					{
						if ( RcdFound129 == 0 )
						{
							// Insert path: mode INS, then BeforeValidate, then the extended table
							// checks, with AnyError tested after each step before going on.
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate4C129( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable4C129( ) ;
								CloseExtendedTableCursors4C129( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The control name is CAECOD_ plus the row suffix, so the
							// duplicate-key message is tied to that row's code cell.
							GXCCtl = "CAECOD_" + sGXsfl_51_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtCaeCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row is flagged as existing or deleted, so the stored record must
						// still be found by its key.
						if ( RcdFound129 != 0 )
						{
							if ( nRcdDeleted_129 != 0 )
							{
								// Delete path: the record is fetched by key and loaded before the
								// delete controls run; IsConfirmed is not set on this path.
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey4C129( ) ;
								Load4C129( ) ;
								BeforeValidate4C129( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls4C129( ) ;
								}
							}
							else
							{
								// An existing row that was not modified and not deleted falls
								// through with no validation at all.
								if ( nIsMod_129 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate4C129( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable4C129( ) ;
										CloseExtendedTableCursors4C129( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							// The record is gone but the row is not flagged deleted, which raises
							// the record-deleted error. A row flagged deleted whose record is
							// already gone is passed over silently.
							if ( nRcdDeleted_129 == 0 )
							{
								GXCCtl = "CAECOD_" + sGXsfl_51_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtCaeCod_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Posts the current row values back. NToC formats to the given width and decimals,
				// and LTrim removes the left padding; for example, A24CaeCod 7 at width 3 is
				// posted as "7".
				ChangePostValue( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ",", "")) ) ;
				ChangePostValue( edtCaeNom_Internalname, StringUtil.RTrim( A190CaeNom) ) ;
				ChangePostValue( cmbCaeIndAcum_Internalname, StringUtil.RTrim( A1066CaeIndAcum) ) ;
				ChangePostValue( edtCecQtdMaxI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A412CecQtdMaxI), 4, 0, ",", "")) ) ;
				ChangePostValue( cmbCecTipPraz_Internalname, StringUtil.RTrim( A415CecTipPraz) ) ;
				ChangePostValue( edtCecQtdPraz_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A413CecQtdPraz), 3, 0, ",", "")) ) ;
				ChangePostValue( cmbCecNroDiaS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1125CecNroDiaS), 1, 0, ".", "")) ) ;
				ChangePostValue( edtCecHorSema_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A409CecHorSema), 2, 0, ",", "")) ) ;
				ChangePostValue( edtCecMinSema_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A411CecMinSema), 2, 0, ",", "")) ) ;
				ChangePostValue( edtCecQtdSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A414CecQtdSusp), 4, 0, ",", "")) ) ;
				// The ZT_Z keys carry the row's Z (old) values, and each key ends with the row
				// suffix so rows do not overwrite each other.
				ChangePostValue( "ZT_Z24CaeCod_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z415CecTipPraz_"+sGXsfl_51_idx, StringUtil.RTrim( Z415CecTipPraz) ) ;
				ChangePostValue( "ZT_Z409CecHorSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z409CecHorSema), 2, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z1125CecNroDiaS_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1125CecNroDiaS), 1, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z413CecQtdPraz_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z413CecQtdPraz), 3, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z412CecQtdMaxI_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z412CecQtdMaxI), 4, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z414CecQtdSusp_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z414CecQtdSusp), 4, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z411CecMinSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z411CecMinSema), 2, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z410CecMinSaba_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z410CecMinSaba), 2, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z408CecHorSaba_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z408CecHorSaba), 2, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z407CecCampo1L_"+sGXsfl_51_idx, StringUtil.RTrim( Z407CecCampo1L) ) ;
				ChangePostValue( "ZT_Z1126CecInd1_"+sGXsfl_51_idx, StringUtil.RTrim( Z1126CecInd1) ) ;
				ChangePostValue( "ZT_Z1127CedInd2_"+sGXsfl_51_idx, StringUtil.RTrim( Z1127CedInd2) ) ;
				// The T-prefixed keys carry the O values of the same row.
				ChangePostValue( "T412CecQtdMaxI_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O412CecQtdMaxI), 4, 0, ",", "")) ) ;
				ChangePostValue( "T415CecTipPraz_"+sGXsfl_51_idx, StringUtil.RTrim( O415CecTipPraz) ) ;
				ChangePostValue( "T413CecQtdPraz_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O413CecQtdPraz), 3, 0, ",", "")) ) ;
				ChangePostValue( "T1125CecNroDiaS_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O1125CecNroDiaS), 1, 0, ",", "")) ) ;
				ChangePostValue( "T409CecHorSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O409CecHorSema), 2, 0, ",", "")) ) ;
				ChangePostValue( "T411CecMinSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O411CecMinSema), 2, 0, ",", "")) ) ;
				ChangePostValue( "T414CecQtdSusp_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O414CecQtdSusp), 4, 0, ",", "")) ) ;
				// The three row flags are posted back so the row's existing, deleted and modified
				// state is available on the next request.
				ChangePostValue( "nRcdDeleted_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_129), 4, 0, ",", "")) ) ;
				ChangePostValue( "nRcdExists_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_129), 4, 0, ",", "")) ) ;
				ChangePostValue( "nIsMod_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_129), 4, 0, ",", "")) ) ;
				// Enabled states are posted only for modified rows; unmodified rows post none.
				if ( nIsMod_129 != 0 )
				{
					ChangePostValue( "CAECOD_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CAENOM_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CAEINDACUM_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCaeIndAcum.Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CECQTDMAXI_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdMaxI_Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CECTIPPRAZ_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCecTipPraz.Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CECQTDPRAZ_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdPraz_Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CECNRODIAS_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCecNroDiaS.Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CECHORSEMA_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecHorSema_Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CECMINSEMA_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecMinSema_Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "CECQTDSUSP_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdSusp_Enabled), 5, 0, ".", "")) ) ;
				}
				nGXsfl_51_idx = (int)(nGXsfl_51_idx+1);
			}
		}

		/// <summary>
		/// Has no body, so calling it changes nothing.
		/// </summary>
		protected void ResetCaption4C0( )
		{
		}

		/// <summary>
		/// Runs when the screen starts. The user is checked for right DIR0001 and for access to
		/// holding unit A16UndCod. Any answer other than "S" sends the user to quariren049 with the
		/// error message and disables the form.
		/// </summary>
		protected void E124C2( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute(  "DIR0001", out  AV13UsuCodCorr) ;
			// AV13UsuCodCorr comes from the DIR0001 rights check and is passed straight into the
			// holding-unit check below.
			AssignAttri("", false, "AV13UsuCodCorr", AV13UsuCodCorr);
			new pmip088(context ).execute(  AV13UsuCodCorr,  A16UndCod, out  AV8IndAcessoPermitido, out  AV10MsgErro) ;
			AssignAttri("", false, "AV8IndAcessoPermitido", AV8IndAcessoPermitido);
			AssignAttri("", false, "AV10MsgErro", AV10MsgErro);
			// Any flag value other than exactly "S" counts as access denied.
			if ( StringUtil.StrCmp(AV8IndAcessoPermitido, "S") != 0 )
			{
				// The target URL is quariren049.aspx?O,<message>, with each part right-trimmed and
				// URL-encoded separately before being joined with a comma.
				CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(AV10MsgErro)));
				context.wjLocDisableFrm = 1;
			}
			// Sets the delete button's client-side click script to a JavaScript confirm dialog.
			// This runs whether or not access was denied above.
			bttBotaoeliminar_Jsonclick = "confirm( 'Confirma a eliminação da configuração completa (relacionamento com todas as categorias de empréstimo desta tela)?')";
			AssignProp("", false, bttBotaoeliminar_Internalname, "Jsonclick", bttBotaoeliminar_Jsonclick, true);
		}

		/// <summary>
		/// Fills the Z snapshot of the header's non-key fields. GX_JID 26 or 0 takes them from
		/// cursor T004C6's row, or from the current A values when inserting. GX_JID -26 copies the
		/// A values, keys included.
		/// </summary>
		protected void ZM4C128( short GX_JID )
		{
			if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z420CeuQtdMaxI = T004C6_A420CeuQtdMaxI[0];
					Z419CeuCampo1L = T004C6_A419CeuCampo1L[0];
				}
				else
				{
					Z420CeuQtdMaxI = A420CeuQtdMaxI;
					Z419CeuCampo1L = A419CeuCampo1L;
				}
			}
			if ( GX_JID == -26 )
			{
				Z420CeuQtdMaxI = A420CeuQtdMaxI;
				Z419CeuCampo1L = A419CeuCampo1L;
				Z16UndCod = A16UndCod;
				Z51TiuCod = A51TiuCod;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and checks both foreign keys. The checks add to the message list
		/// without returning early, so all three errors can be raised in one call.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			pr_default.execute(5, new Object[] {A16UndCod});
			// Status 101 on a cursor is the code's signal for "no row", here meaning the
			// referenced holding unit does not exist.
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			pr_default.close(5);
			pr_default.execute(6, new Object[] {A51TiuCod});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			pr_default.close(6);
			// Because of the RTrim, a reader code made only of spaces also counts as not entered.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A51TiuCod)) )
			{
				GX_msglist.addItem("Tipo de leitor deve ser informado", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Sets the header buttons from the current mode. Refresh follows IsIns(), delete is off
		/// only when Gx_mode is INS, and bttButton2 is off only in DSP.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( ) )
			{
				bttCabecalhopopup_table1_refresh_Enabled = 0;
				AssignProp("", false, bttCabecalhopopup_table1_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhopopup_table1_refresh_Enabled), 5, 0), true);
			}
			else
			{
				bttCabecalhopopup_table1_refresh_Enabled = 1;
				AssignProp("", false, bttCabecalhopopup_table1_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhopopup_table1_refresh_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBotaoeliminar_Enabled = 0;
				AssignProp("", false, bttBotaoeliminar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Enabled), 5, 0), true);
			}
			else
			{
				bttBotaoeliminar_Enabled = 1;
				AssignProp("", false, bttBotaoeliminar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttButton2_Enabled = 0;
				AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
			}
			else
			{
				bttButton2_Enabled = 1;
				AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Reads the header by key through cursor 7. When a row is found, its values replace the A
		/// fields and ZM4C128(-26) copies them into Z. OnLoadActions4C128 runs whether or not a row
		/// was found.
		/// </summary>
		protected void Load4C128( )
		{
			/* Using cursor T004C9 */
			pr_default.execute(7, new Object[] {A16UndCod, A51TiuCod});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound128 = 1;
				A420CeuQtdMaxI = T004C9_A420CeuQtdMaxI[0];
				AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
				A419CeuCampo1L = T004C9_A419CeuCampo1L[0];
				ZM4C128( -26) ;
			}
			pr_default.close(7);
			OnLoadActions4C128( ) ;
		}

		protected void OnLoadActions4C128( )
		{
		}

		/// <summary>
		/// Clears the dirty flag, sets Gx_BScreen to 1, and reapplies the button states for the
		/// current mode.
		/// </summary>
		protected void CheckExtendedTable4C128( )
		{
			nIsDirty_128 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors4C128( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Tests only whether the key exists, through cursor 8, and loads no values. RcdFound128 is
		/// always set to 0 or 1.
		/// </summary>
		protected void GetKey4C128( )
		{
			pr_default.execute(8, new Object[] {A16UndCod, A51TiuCod});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound128 = 1;
			}
			else
			{
				RcdFound128 = 0;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// A match needs status other than 101 and both key columns equal to A16UndCod and
		/// A51TiuCod. Gx_mode is saved in sMode128, set to DSP for standaloneModal and the load,
		/// then restored. As a result, bttButton2 is left disabled even when the saved mode was
		/// UPD.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T004C6 */
			pr_default.execute(4, new Object[] {A16UndCod, A51TiuCod});
			if ( (pr_default.getStatus(4) != 101) && ( T004C6_A16UndCod[0] == A16UndCod ) && ( StringUtil.StrCmp(T004C6_A51TiuCod[0], A51TiuCod) == 0 ) )
			{
				ZM4C128( 26) ;
				RcdFound128 = 1;
				A420CeuQtdMaxI = T004C6_A420CeuQtdMaxI[0];
				AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
				A419CeuCampo1L = T004C6_A419CeuCampo1L[0];
				O420CeuQtdMaxI = A420CeuQtdMaxI;
				AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
				Z16UndCod = A16UndCod;
				Z51TiuCod = A51TiuCod;
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load4C128( ) ;
				// An error during the load discards the match, and InitializeNonKey4C128 clears
				// the non-key fields.
				if ( AnyError == 1 )
				{
					RcdFound128 = 0;
					InitializeNonKey4C128( ) ;
				}
				Gx_mode = sMode128;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no match, the non-key fields are cleared while the key fields keep their
				// values.
				RcdFound128 = 0;
				InitializeNonKey4C128( ) ;
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode128;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Chooses INS or UPD from an existence check, then calls getByPrimaryKey, which loads
		/// values only when the key exists.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4C128( ) ;
			if ( RcdFound128 == 0 )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Cursor 9 is opened at the current key, skips rows whose key equals it, and makes the
		/// first differing row's key current. For example, from (10,"A") with rows
		/// (10,"A"),(10,"B") the key becomes (10,"B"). Only the keys are loaded. With no such row,
		/// RcdFound128 stays 0 and the keys are unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound128 = 0;
			/* Using cursor T004C11 */
			pr_default.execute(9, new Object[] {A16UndCod, A51TiuCod});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( T004C11_A16UndCod[0] == A16UndCod ) && ( StringUtil.StrCmp(T004C11_A51TiuCod[0], A51TiuCod) == 0 ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( ( T004C11_A16UndCod[0] != A16UndCod ) || ( StringUtil.StrCmp(T004C11_A51TiuCod[0], A51TiuCod) != 0 ) ) )
				{
					A16UndCod = T004C11_A16UndCod[0];
					A51TiuCod = T004C11_A51TiuCod[0];
					RcdFound128 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Works like move_next but uses cursor 10.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound128 = 0;
			/* Using cursor T004C12 */
			pr_default.execute(10, new Object[] {A16UndCod, A51TiuCod});
			if ( (pr_default.getStatus(10) != 101) )
			{
				while ( (pr_default.getStatus(10) != 101) && ( T004C12_A16UndCod[0] == A16UndCod ) && ( StringUtil.StrCmp(T004C12_A51TiuCod[0], A51TiuCod) == 0 ) )
				{
					pr_default.readNext(10);
				}
				if ( (pr_default.getStatus(10) != 101) && ( ( T004C12_A16UndCod[0] != A16UndCod ) || ( StringUtil.StrCmp(T004C12_A51TiuCod[0], A51TiuCod) != 0 ) ) )
				{
					A16UndCod = T004C12_A16UndCod[0];
					A51TiuCod = T004C12_A51TiuCod[0];
					RcdFound128 = 1;
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Enter handler. Z16UndCod and Z51TiuCod hold the key of the last fetched record, and
		/// comparing against them tells whether the user changed the key since then.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey4C128( ) ;
			if ( IsIns( ) )
			{
				GX_FocusControl = edtCeuQtdMaxI_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert4C128( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound128 == 1 )
				{
					// The record exists but the key on screen is not the fetched one, so updating
					// or deleting is refused until it is fetched again.
					if ( ( A16UndCod != Z16UndCod ) || ( StringUtil.StrCmp(A51TiuCod, Z51TiuCod) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "UNDCOD");
						AnyError = 1;
						GX_FocusControl = edtUndCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCeuQtdMaxI_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Update4C128( ) ;
						GX_FocusControl = edtCeuQtdMaxI_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No record exists and the key changed, so the input is treated as a new
					// record.
					if ( ( A16UndCod != Z16UndCod ) || ( StringUtil.StrCmp(A51TiuCod, Z51TiuCod) != 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtCeuQtdMaxI_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert4C128( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// No record exists for the fetched key; in UPD mode that means it was
						// removed, otherwise the input is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "UNDCOD");
							AnyError = 1;
							GX_FocusControl = edtUndCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GX_FocusControl = edtCeuQtdMaxI_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert4C128( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs on every path, including the delete path, which has already called it once.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deleting is allowed only for the record last fetched. After success the next record, to
		/// which the delete moved, is read; with none left the screen is empty and ready to insert.
		/// After failure the mode returns to UPD.
		/// </summary>
		protected void btn_delete( )
		{
			// Refuses the delete when the key on screen differs from the last fetched key.
			if ( ( A16UndCod != Z16UndCod ) || ( StringUtil.StrCmp(A51TiuCod, Z51TiuCod) != 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCeuQtdMaxI_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Reads by whatever keys are now in A16UndCod and A51TiuCod. If none match,
				// RcdFound128 is 0 and the non-key fields are cleared.
				getByPrimaryKey( ) ;
			}
			CloseOpenCursors();
		}

		/// <summary>
		/// The Get button sets nKeyPressed to 2, clears IsConfirmed, and looks the key up.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			if ( RcdFound128 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// This always replaces the focus set for the not-found error just above.
			GX_FocusControl = edtCeuQtdMaxI_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The foreign-key checks and button states are reapplied after the lookup, whether or
			// not it found a record.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart4C128 sets RcdFound128. An empty table gives only an informational message
		/// (severity 0), and the mode is left as it was.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart4C128( ) ;
			if ( RcdFound128 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtCeuQtdMaxI_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is closed before getByPrimaryKey loads the full record for the keys the
			// scan left in A16UndCod and A51TiuCod.
			ScanEnd4C128( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

	}
}
