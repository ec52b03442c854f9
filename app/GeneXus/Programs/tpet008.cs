/*
 * Runs the server side of a web form that edits one header record, keyed by the pair A57AssNro and
 * A11AexNroExer, together with a grid of detail rows. For the grid, CONFIRM_57143 walks every
 * posted row, picks insert, update or delete from the row's flags and a key lookup, validates it,
 * and posts the row's values back so the next round trip keeps them. For the header, GetKey57113
 * and getByPrimaryKey look the key up, Load57113 and standaloneNotModal read joined data through
 * numbered cursors, and ZM57113 keeps the Z fields in step with the A fields. standaloneModal and
 * enableDisable set which buttons are enabled, and move_next and move_previous step to a
 * neighbouring key. Gx_mode, AnyError, RcdFound113 and the pr_default cursors are shared by all of
 * these, and every cursor execute is followed by a close on the same cursor number.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class tpet008 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Validates each grid row before anything is saved. When a row passes, IsConfirmed is set
		/// to 1, and it is never set back to 0 here. Failures set AnyError and add a message
		/// instead. Nothing in this method increments nGXsfl_85_idx, so progress through the
		/// nRC_Grid1 rows depends on the calls inside the loop.
		/// </summary>
		protected void CONFIRM_57143( )
		{
			// Starts at row 0. If nRC_Grid1 is 0 or less, no row is read and nothing is posted
			// back.
			nGXsfl_85_idx = 0;
			while ( nGXsfl_85_idx < nRC_Grid1 )
			{
				ReadRow57143( ) ;
				// A row with both the exists flag and the modified flag at 0 skips key lookup and
				// validation entirely. Its values are still posted back below.
				if ( ( nRcdExists_143 != 0 ) || ( nIsMod_143 != 0 ) )
				{
					// Fills RcdFound113-style state for the grid table: RcdFound143 is tested
					// right after this call to decide the mode.
					GetKey57143( ) ;
					// This branch is for a row that was never stored and is not flagged for
					// deletion. It includes a row that has only its modified flag set.
					if ( ( nRcdExists_143 == 0 ) && ( nRcdDeleted_143 == 0 ) )
					{
						// No stored row has this key, so the row is treated as an insert. The mode
						// is pushed to the client before validation runs.
						if ( RcdFound143 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							// Validation runs in stages. The extended table check runs only if
							// BeforeValidate57143 left AnyError at 0, and the row is confirmed
							// only if the check also left it at 0.
							BeforeValidate57143( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable57143( ) ;
								// The extended-table cursors are closed before AnyError is read,
								// so they are released whether or not the check failed.
								CloseExtendedTableCursors57143( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// A new row whose key already exists is rejected as a duplicate
							// primary key. Focus goes to the sequence field so the user can change
							// the key.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtAsfNroSequ_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// This branch covers rows that already exist or are flagged for deletion,
						// and the lookup decides what happens next.
						if ( RcdFound143 != 0 )
						{
							if ( nRcdDeleted_143 != 0 )
							{
								// For a delete, the stored row is re-read by primary key and
								// loaded before the delete controls run. The checks therefore see
								// the stored values, not what was typed into the grid.
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey57143( ) ;
								Load57143( ) ;
								BeforeValidate57143( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls57143( ) ;
								}
							}
							else
							{
								// An existing row that is neither deleted nor modified needs no
								// validation and falls through to the post-back.
								if ( nIsMod_143 != 0 )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									BeforeValidate57143( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable57143( ) ;
										CloseExtendedTableCursors57143( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// The row was loaded as existing but its key is no longer found, so a
							// "record deleted" error is raised. If the row was already flagged for
							// deletion, a missing record is accepted silently.
							if ( nRcdDeleted_143 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1;
								GX_FocusControl = edtAsfNroSequ_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes each row's current values back to the form whatever branch ran, including
				// after an error. Numbers are formatted to fixed widths: for example, the sequence
				// field is NToC with 3 digits and the document number uses 6.
				ChangePostValue( edtavnRcdDeleted_143_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_143), 4, 0, ",", "")) ) ;
				ChangePostValue( edtAsfNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A31AsfNroSequ), 3, 0, ",", "")) ) ;
				ChangePostValue( edtAsfTipFasc_Internalname, StringUtil.RTrim( A34AsfTipFasc)) ;
				ChangePostValue( edtAsfDatPrev_Internalname, context.localUtil.Format(A24AsfDatPrev, "99/99/9999")) ;
				ChangePostValue( edtAsfDatEfet_Internalname, context.localUtil.Format(A23AsfDatEfet, "99/99/9999")) ;
				ChangePostValue( edtAsfNroEdic_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A30AsfNroEdic), 5, 0, ",", "")) ) ;
				ChangePostValue( edtAsfNroVolu_Internalname, StringUtil.RTrim( A33AsfNroVolu)) ;
				ChangePostValue( edtAsfNroAno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A28AsfNroAno), 4, 0, ",", "")) ) ;
				ChangePostValue( edtAsfDesPeri_Internalname, StringUtil.RTrim( A25AsfDesPeri)) ;
				ChangePostValue( edtAsfNroUltD_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A32AsfNroUltD), 3, 0, ",", "")) ) ;
				ChangePostValue( edtAsfDatDesc_Internalname, context.localUtil.Format(A22AsfDatDesc, "99/99/9999")) ;
				ChangePostValue( edtAsfCampo1L_Internalname, StringUtil.RTrim( A20AsfCampo1L)) ;
				ChangePostValue( edtAsfCampo2L_Internalname, StringUtil.RTrim( A21AsfCampo2L)) ;
				ChangePostValue( edtAsfIndFasc_Internalname, StringUtil.RTrim( A27AsfIndFasc)) ;
				ChangePostValue( edtAsfIndAuse_Internalname, StringUtil.RTrim( A26AsfIndAuse)) ;
				ChangePostValue( edtAsfNroDocu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A29AsfNroDocu), 6, 0, ",", "")) ) ;
				// The Z old values go back under "ZT_" names that end with the row suffix
				// sGXsfl_85_idx, so each row keeps its own copy across the round trip.
				ChangePostValue( "ZT_Z31AsfNroSequ_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z31AsfNroSequ), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z34AsfTipFasc_"+sGXsfl_85_idx, StringUtil.RTrim( Z34AsfTipFasc)) ;
				ChangePostValue( "ZT_Z27AsfIndFasc_"+sGXsfl_85_idx, StringUtil.RTrim( Z27AsfIndFasc)) ;
				ChangePostValue( "ZT_Z24AsfDatPrev_"+sGXsfl_85_idx, context.localUtil.DToC( Z24AsfDatPrev, 0, "/")) ;
				ChangePostValue( "ZT_Z23AsfDatEfet_"+sGXsfl_85_idx, context.localUtil.DToC( Z23AsfDatEfet, 0, "/")) ;
				ChangePostValue( "ZT_Z30AsfNroEdic_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z30AsfNroEdic), 5, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z33AsfNroVolu_"+sGXsfl_85_idx, StringUtil.RTrim( Z33AsfNroVolu)) ;
				ChangePostValue( "ZT_Z28AsfNroAno_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28AsfNroAno), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z25AsfDesPeri_"+sGXsfl_85_idx, StringUtil.RTrim( Z25AsfDesPeri)) ;
				ChangePostValue( "ZT_Z32AsfNroUltD_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z32AsfNroUltD), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z22AsfDatDesc_"+sGXsfl_85_idx, context.localUtil.DToC( Z22AsfDatDesc, 0, "/")) ;
				ChangePostValue( "ZT_Z20AsfCampo1L_"+sGXsfl_85_idx, StringUtil.RTrim( Z20AsfCampo1L)) ;
				ChangePostValue( "ZT_Z21AsfCampo2L_"+sGXsfl_85_idx, StringUtil.RTrim( Z21AsfCampo2L)) ;
				ChangePostValue( "ZT_Z26AsfIndAuse_"+sGXsfl_85_idx, StringUtil.RTrim( Z26AsfIndAuse)) ;
				ChangePostValue( "ZT_Z29AsfNroDocu_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z29AsfNroDocu), 6, 0, ",", ""))) ;
				// The O value of the document number is posted under a separate "T29" name for
				// this row.
				ChangePostValue( "T29AsfNroDocu_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O29AsfNroDocu), 6, 0, ",", ""))) ;
				// The three row flags are posted back so the next request sees the same exists,
				// deleted and modified state for each row.
				ChangePostValue( "nRcdDeleted_143_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_143), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_143_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_143), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_143_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_143), 4, 0, ",", ""))) ;
				// Enabled states are posted only for modified rows. These use "." in NToC, whereas
				// the value fields above use ",".
				if ( nIsMod_143 != 0 )
				{
					ChangePostValue( "vNRCDDELETED_143_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_143_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFNROSEQU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroSequ_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFTIPFASC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfTipFasc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFDATPREV_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatPrev_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFDATEFET_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatEfet_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFNROEDIC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroEdic_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFNROVOLU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroVolu_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFNROANO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroAno_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFDESPERI_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDesPeri_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFNROULTD_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroUltD_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFDATDESC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatDesc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFCAMPO1L_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfCampo1L_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFCAMPO2L_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfCampo2L_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFINDFASC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfIndFasc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFINDAUSE_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfIndAuse_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ASFNRODOCU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroDocu_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption570( )
		{
		}

		/// <summary>
		/// Copies A fields into Z fields. GX_JID 13 or 0 copies the five non-key fields: outside
		/// insert mode it takes them from the T00575 buffer, and in insert mode from the current A
		/// values. GX_JID -13 copies every field from the A values, including the key and the
		/// joined fields. getByPrimaryKey calls this with 13 before it overwrites the A fields from
		/// the buffer, and Load57113 calls it with -13 after loading them.
		/// </summary>
		protected void ZM57113( short GX_JID )
		{
			if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z8AexDatInic = T00575_A8AexDatInic[0];
					Z7AexDatFimR = T00575_A7AexDatFimR[0];
					Z13AexQtdParc = T00575_A13AexQtdParc[0];
					Z14AexValTota = T00575_A14AexValTota[0];
					Z12AexQtdMese = T00575_A12AexQtdMese[0];
				}
				else
				{
					Z8AexDatInic = A8AexDatInic;
					Z7AexDatFimR = A7AexDatFimR;
					Z13AexQtdParc = A13AexQtdParc;
					Z14AexValTota = A14AexValTota;
					Z12AexQtdMese = A12AexQtdMese;
				}
			}
			if ( GX_JID == -13 )
			{
				Z11AexNroExer = A11AexNroExer;
				Z8AexDatInic = A8AexDatInic;
				Z7AexDatFimR = A7AexDatFimR;
				Z13AexQtdParc = A13AexQtdParc;
				Z14AexValTota = A14AexValTota;
				Z12AexQtdMese = A12AexQtdMese;
				Z57AssNro = A57AssNro;
				Z652PerNro = A652PerNro;
				Z51AssDatInic = A51AssDatInic;
				Z53AssIndCanc = A53AssIndCanc;
				Z642PerDesAbre = A642PerDesAbre;
				Z643PerDesLong = A643PerDesLong;
				Z654PerNroIssn = A654PerNroIssn;
				Z683PrdCod = A683PrdCod;
			}
		}

		/// <summary>
		/// Resolves the header's foreign keys in a fixed order. Cursor 4 reads by A57AssNro and
		/// supplies A652PerNro, which cursor 5 then uses as its parameter, so the two lookups
		/// cannot be swapped.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// Gx_BScreen is reset to 0 here, while CheckExtendedTable57113 sets it to 1.
			Gx_BScreen = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			/* Using cursor T00576 */
			pr_default.execute(4, new Object[] {A57AssNro});
			// A status of 101 is treated as "no row": an error message is added and AnyError is
			// set.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Values are copied only while AnyError is 0. If AnyError was already set on entry,
			// the fields keep their old values even when the row exists.
			if ( AnyError == 0 )
			{
				A652PerNro = T00576_A652PerNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				A51AssDatInic = T00576_A51AssDatInic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51AssDatInic", context.localUtil.Format(A51AssDatInic, "99/99/9999"));
				A53AssIndCanc = T00576_A53AssIndCanc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
			}
			pr_default.close(4);
			/* Using cursor T00577 */
			pr_default.execute(5, new Object[] {A652PerNro});
			// The second lookup still runs after a failed first lookup, using whatever A652PerNro
			// held before, but its results are not copied because AnyError is already 1.
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			if ( AnyError == 0 )
			{
				A642PerDesAbre = T00577_A642PerDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
				A643PerDesLong = T00577_A643PerDesLong[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
				A654PerNroIssn = T00577_A654PerNroIssn[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
				A683PrdCod = T00577_A683PrdCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
				// The indicator n683PrdCod is copied together with A683PrdCod from the same cursor
				// row.
				n683PrdCod = T00577_n683PrdCod[0];
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Sets button enablement from Gx_mode. The get button is disabled only in INS, and the
		/// enter and check buttons only in DSP. For example, in UPD all three are enabled.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtn_get_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
			}
			else
			{
				bttBtn_get_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_check_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
			}
			else
			{
				bttBtn_check_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Reads the header row through cursor 6, which takes the exercise first and the
		/// association second, and refreshes the joined and non-key fields on the client. When no
		/// row is returned, RcdFound113 is left as it was, not set to 0. OnLoadActions57113 runs in
		/// both cases.
		/// </summary>
		protected void Load57113( )
		{
			/* Using cursor T00578 */
			pr_default.execute(6, new Object[] {A11AexNroExer, A57AssNro});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound113 = 1;
				A652PerNro = T00578_A652PerNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				A642PerDesAbre = T00578_A642PerDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
				A643PerDesLong = T00578_A643PerDesLong[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
				A654PerNroIssn = T00578_A654PerNroIssn[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
				A8AexDatInic = T00578_A8AexDatInic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
				A7AexDatFimR = T00578_A7AexDatFimR[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
				A51AssDatInic = T00578_A51AssDatInic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51AssDatInic", context.localUtil.Format(A51AssDatInic, "99/99/9999"));
				A13AexQtdParc = T00578_A13AexQtdParc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
				A14AexValTota = T00578_A14AexValTota[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
				A53AssIndCanc = T00578_A53AssIndCanc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
				A12AexQtdMese = T00578_A12AexQtdMese[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12AexQtdMese", StringUtil.LTrim( StringUtil.Str( (decimal)(A12AexQtdMese), 3, 0)));
				A683PrdCod = T00578_A683PrdCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
				n683PrdCod = T00578_n683PrdCod[0];
				// Runs after every A field has been loaded, so the Z copy matches what was read.
				ZM57113(-13) ;
			}
			pr_default.close(6);
			OnLoadActions57113( ) ;
		}

		protected void OnLoadActions57113( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen to 1 and then reapplies the button rules for the current mode.
		/// </summary>
		protected void CheckExtendedTable57113( )
		{
			Gx_BScreen = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors57113( )
		{
		}

		/// <summary>
		/// The delete button follows RcdFound113, which is 0 or 1 in this code, as long as nothing
		/// is confirmed. Once IsConfirmed is set, the button is disabled.
		/// </summary>
		protected void enableDisable( )
		{
			if ( IsConfirmed == 0 )
			{
				bttBtn_delete_Enabled = RcdFound113;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
			else
			{
				bttBtn_delete_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Checks only whether the key exists. It sets RcdFound113 but loads no fields. Cursor 7
		/// takes the association first, the reverse of cursor 6, so the parameter order must match
		/// each cursor.
		/// </summary>
		protected void GetKey57113( )
		{
			/* Using cursor T00579 */
			pr_default.execute(7, new Object[] {A57AssNro, A11AexNroExer});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound113 = 1;
			}
			else
			{
				RcdFound113 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the header by key through cursor 3. Beyond the status check, the buffer's key must
		/// equal the requested key exactly, so a returned row with a different key counts as not
		/// found.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00575 */
			pr_default.execute(3, new Object[] {A57AssNro, A11AexNroExer});
			if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T00575_A11AexNroExer[0], A11AexNroExer) == 0 ) && ( T00575_A57AssNro[0] == A57AssNro ) )
			{
				// Called before the A fields are overwritten, so outside insert mode the Z values
				// come from the buffer row just read.
				ZM57113(13) ;
				RcdFound113 = 1;
				A8AexDatInic = T00575_A8AexDatInic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
				A7AexDatFimR = T00575_A7AexDatFimR[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
				A13AexQtdParc = T00575_A13AexQtdParc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
				A14AexValTota = T00575_A14AexValTota[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
				A12AexQtdMese = T00575_A12AexQtdMese[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12AexQtdMese", StringUtil.LTrim( StringUtil.Str( (decimal)(A12AexQtdMese), 3, 0)));
				Z57AssNro = A57AssNro;
				Z11AexNroExer = A11AexNroExer;
				// Gx_mode is saved in sMode113 and set to DSP while standaloneModal and Load57113
				// run, then restored. The client receives both the DSP assignment and the restored
				// mode.
				sMode113 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load57113( ) ;
				Gx_mode = sMode113;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound113 = 0;
				// When the key is not found, the non-key fields are cleared so values from a
				// previous record do not remain.
				InitializeNonKey57113( ) ;
				sMode113 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode113;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses the mode from existence: INS when the key is absent, UPD when it is present. The
		/// mode is set before getByPrimaryKey, so ZM57113 copies from the right source.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey57113( ) ;
			if ( RcdFound113 == 0 )
			{
				Gx_mode = "INS";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Steps forward from the current key through cursor 8. Rows whose key pair equals the
		/// current one are skipped, and the first row with a different pair becomes the new key. If
		/// no such row exists, RcdFound113 stays 0 and the key is unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound113 = 0;
			/* Using cursor T005710 */
			pr_default.execute(8, new Object[] {A11AexNroExer, A57AssNro});
			if ( (pr_default.getStatus(8) != 101) )
			{
				while ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T005710_A11AexNroExer[0], A11AexNroExer) == 0 ) && ( T005710_A57AssNro[0] == A57AssNro ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) )
				{
					A11AexNroExer = T005710_A11AexNroExer[0];
					A57AssNro = T005710_A57AssNro[0];
					RcdFound113 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Works the same way as move_next but uses cursor 9, so the direction depends on how that
		/// cursor orders its rows. When nothing is found, the key is unchanged and RcdFound113 is
		/// 0.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound113 = 0;
			/* Using cursor T005711 */
			pr_default.execute(9, new Object[] {A11AexNroExer, A57AssNro});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T005711_A11AexNroExer[0], A11AexNroExer) == 0 ) && ( T005711_A57AssNro[0] == A57AssNro ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) )
				{
					A11AexNroExer = T005711_A11AexNroExer[0];
					A57AssNro = T005711_A57AssNro[0];
					RcdFound113 = 1;
				}
			}
			pr_default.close(9);
		}
	}
}
