/*
 * Validates and loads records for a GeneXus web transaction with a header record and a grid of
 * rows handled by the *48 members. CONFIRM_1N48 walks each posted grid row, picks insert, update
 * or delete mode from the row's flags, runs that mode's checks and writes the row back into the
 * post data. For the header, Load1N41 reads a record through cursor 10 and snapshots it into the Z
 * fields with ZM1N41, while CheckExtendedTable1N41 runs one cursor per foreign-key lookup and
 * fills the looked-up attributes. The gxLoad methods repeat single lookups for client requests and
 * answer with a JavaScript array literal. All share AnyError, Gx_mode and the pr_default cursors,
 * so each step tests AnyError before going on and closes its cursor when done.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class tabt066 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Checks the posted grid rows without writing anything; nRC_Grid1 is the posted row count.
		/// The loop never increments nGXsfl_85_idx itself, so it relies on ReadRow1N48 to advance
		/// it and to load the row's fields and the nRcdExists_48, nIsMod_48 and nRcdDeleted_48
		/// flags.
		/// </summary>
		protected void CONFIRM_1N48( )
		{
			nGXsfl_85_idx = 0;
			while ( nGXsfl_85_idx < nRC_Grid1 )
			{
				ReadRow1N48( ) ;
				// A row that neither existed nor was modified is not validated at all, but its
				// values are still written back to the post data below.
				if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )
				{
					// RcdFound48, as read after GetKey1N48, tells whether the row's key is already
					// stored and decides the branches below.
					GetKey1N48( ) ;
					// A row that did not exist before and is not marked deleted is a new row: it
					// is checked for insert if its key is free, otherwise it is rejected as a
					// duplicate.
					if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )
					{
						if ( RcdFound48 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1N48( ) ;
							// AnyError is not cleared inside this loop, so once one row sets it,
							// later rows skip these checks and IsConfirmed is not set for them.
							if ( AnyError == 0 )
							{
								CheckExtendedTable1N48( ) ;
								if ( AnyError == 0 )
								{
									ZM1N48( 8) ;
								}
								CloseExtendedTableCursors1N48( ) ;
								if ( AnyError == 0 )
								{
									// IsConfirmed becomes 1 only when BeforeValidate1N48 and
									// CheckExtendedTable1N48 both left AnyError at zero.
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// The key of an inserted row is already stored, so a duplicate-key
							// error is raised and focus moves to the VpcNroSeq cell.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtVpcNroSeq_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row existed before or is marked deleted; its key must still be found
						// in the table for a delete or update to go ahead.
						if ( RcdFound48 != 0 )
						{
							if ( nRcdDeleted_48 != 0 )
							{
								// For a delete, the stored row is read again by key and loaded so
								// that the delete checks see the saved values rather than the
								// edited ones.
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey1N48( ) ;
								Load1N48( ) ;
								BeforeValidate1N48( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1N48( ) ;
								}
							}
							else
							{
								// An existing row that is neither deleted nor modified needs no
								// checks and falls through to the write-back.
								if ( nIsMod_48 != 0 )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1N48( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1N48( ) ;
										if ( AnyError == 0 )
										{
											ZM1N48( 8) ;
										}
										CloseExtendedTableCursors1N48( ) ;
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
							// The row existed when the grid was sent but its key is no longer
							// found, so it is reported as deleted by someone else. If the user
							// also marked it deleted, nothing is reported.
							if ( nRcdDeleted_48 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1;
								GX_FocusControl = edtVpcNroSeq_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Each numeric value is rendered with its field length and no decimals, then
				// left-trimmed; for example, A991VpcNroSeq 7 at length 3 gives "  7", which
				// becomes "7".
				ChangePostValue( edtavnRcdDeleted_48_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;
				ChangePostValue( edtVpcNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A991VpcNroSeq), 3, 0, ",", ""))) ;
				ChangePostValue( edtPchNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A193PchNro), 6, 0, ",", ""))) ;
				ChangePostValue( edtPchDes_Internalname, StringUtil.RTrim( A192PchDes)) ;
				// Hidden per-row values are suffixed with sGXsfl_85_idx and hold the old key
				// values (Z fields) and the three row flags, so the next post can read them back
				// for the same row.
				ChangePostValue( "ZT_Z991VpcNroSeq_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z991VpcNroSeq), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z193PchNro_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z193PchNro), 6, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", ""))) ;
				// The Enabled states are only posted for modified rows, formatted with "." rather
				// than "," as the separator argument.
				if ( nIsMod_48 != 0 )
				{
					ChangePostValue( "vNRCDDELETED_48_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_48_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "VPCNROSEQ_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVpcNroSeq_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "PCHNRO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPchNro_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "PCHDES_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPchDes_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption1N0( )
		{
		}

		/// <summary>
		/// Snapshots attribute values into the Z fields, with GX_JID choosing which set: 0 or 1
		/// covers only the five non-key header fields, and -1 covers every attribute, including the
		/// key and looked-up ones.
		/// </summary>
		protected void ZM1N41( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the Z values come from the T001N6 buffers, so a row must
				// already have been fetched into them. In insert mode there is no stored row, so
				// the current A values are copied instead.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z315DvoNroTomb = T001N6_A315DvoNroTomb[0];
					Z306DvoDatbaix = T001N6_A306DvoDatbaix[0];
					Z309DvoDesMoti = T001N6_A309DvoDesMoti[0];
					Z318DvoQtdReno = T001N6_A318DvoQtdReno[0];
					Z509LocCod = T001N6_A509LocCod[0];
				}
				else
				{
					Z315DvoNroTomb = A315DvoNroTomb;
					Z306DvoDatbaix = A306DvoDatbaix;
					Z309DvoDesMoti = A309DvoDesMoti;
					Z318DvoQtdReno = A318DvoQtdReno;
					Z509LocCod = A509LocCod;
				}
			}
			// Called with -1 at the end of Load1N41, so right after a load the Z fields equal the
			// values just read.
			if ( ( GX_JID == -1 ) )
			{
				Z316DvoNroTomo = A316DvoNroTomo;
				Z310DvoDesVolu = A310DvoDesVolu;
				Z315DvoNroTomb = A315DvoNroTomb;
				Z306DvoDatbaix = A306DvoDatbaix;
				Z309DvoDesMoti = A309DvoDesMoti;
				Z318DvoQtdReno = A318DvoQtdReno;
				Z258DocNro = A258DocNro;
				Z922UndCod = A922UndCod;
				Z281DoeNroSequ = A281DoeNroSequ;
				Z317DvoNroVolu = A317DvoNroVolu;
				Z509LocCod = A509LocCod;
				Z863TidCod = A863TidCod;
				Z652PerNro = A652PerNro;
				Z868TidDes = A868TidDes;
				Z872TidIndNroT = A872TidIndNroT;
				Z871TidIndModo = A871TidIndModo;
				Z433ForCod = A433ForCod;
				Z220DitAnoEdic = A220DitAnoEdic;
				Z225DitNroVolu = A225DitNroVolu;
				Z223DitNroEdic = A223DitNroEdic;
			}
		}

		/// <summary>
		/// Builds the client scripts for the four prompt buttons, or empty strings in display mode
		/// so that no prompt can open. Each entry lists a control and whether it is returned; for
		/// example, gx0191 gets DOCNRO as input (isOut false) and fills UNDCOD and DOENROSEQU
		/// (isOut true).
		/// </summary>
		protected void standaloneNotModal( )
		{
			imgprompt_258_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0050.aspx"+"',["+"{Ctrl:gx.dom.el('DOCNRO'), id:'DOCNRO',isOut:true,isKey:false,isLastKey:false}"+"],"+"null"+",'', false,"+"true"+");");
			imgprompt_922_281_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0191.aspx"+"',["+"{Ctrl:gx.dom.el('DOCNRO'), id:'DOCNRO',isOut:false,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('UNDCOD'), id:'UNDCOD',isOut:true,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('DOENROSEQU'), id:'DOENROSEQU',isOut:true,isKey:false,isLastKey:false}"+"],"+"null"+",'', false,"+"true"+");");
			imgprompt_317_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx01f1.aspx"+"',["+"{Ctrl:gx.dom.el('DOCNRO'), id:'DOCNRO',isOut:false,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('DVONROVOLU'), id:'DVONROVOLU',isOut:true,isKey:false,isLastKey:false}"+"],"+"null"+",'', false,"+"true"+");");
			imgprompt_922_509_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0140.aspx"+"',["+"{Ctrl:gx.dom.el('UNDCOD'), id:'UNDCOD',isOut:true,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('LOCCOD'), id:'LOCCOD',isOut:true,isKey:false,isLastKey:false}"+"],"+"null"+",'', false,"+"false"+");");
		}

		/// <summary>
		/// Sets the button states that depend on Gx_mode and sends each one to the client with
		/// ajax_rsp_assign_prop so the page matches. In "INS" only Get is disabled, in "DSP" Enter
		/// and Check are disabled, and in "UPD" all three are enabled.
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
		/// Reads the header record through cursor 10 using A258DocNro, A922UndCod, A281DoeNroSequ,
		/// A317DvoNroVolu and A316DvoNroTomo. A status of 101 is treated as "no row", and then the
		/// A fields keep their values.
		/// </summary>
		protected void Load1N41( )
		{
				/* Using cursor T001N12 */
				pr_default.execute(10, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
				if ( (pr_default.getStatus(10) != 101) )
				{
					// RcdFound41 is only set here and never cleared in this method, so on a miss
					// it keeps whatever value it had before.
					RcdFound41 = 1;
					A310DvoDesVolu = T001N12_A310DvoDesVolu[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
					A315DvoNroTomb = T001N12_A315DvoNroTomb[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
					A868TidDes = T001N12_A868TidDes[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
					A872TidIndNroT = T001N12_A872TidIndNroT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
					A871TidIndModo = T001N12_A871TidIndModo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
					A306DvoDatbaix = T001N12_A306DvoDatbaix[0];
					// Dates go to the client in the 99/99/9999 picture. Numbers use their field
					// lengths (9, 2, 5, 6, 3) with no decimals and are left-trimmed.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
					A309DvoDesMoti = T001N12_A309DvoDesMoti[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
					A318DvoQtdReno = T001N12_A318DvoQtdReno[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
					A220DitAnoEdic = T001N12_A220DitAnoEdic[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
					A225DitNroVolu = T001N12_A225DitNroVolu[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
					A223DitNroEdic = T001N12_A223DitNroEdic[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
					A863TidCod = T001N12_A863TidCod[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
					A652PerNro = T001N12_A652PerNro[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
					// The null indicators n652PerNro and n433ForCod are copied along with their
					// values so a stored null stays distinguishable from zero.
					n652PerNro = T001N12_n652PerNro[0];
					A433ForCod = T001N12_A433ForCod[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
					n433ForCod = T001N12_n433ForCod[0];
					A509LocCod = T001N12_A509LocCod[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
					// Taking the snapshot after every field is loaded keeps the Z fields in step
					// with the row just read.
					ZM1N41( -1) ;
				}
				// The cursor is closed whether or not a row was found, so the next load can reopen
				// it.
				pr_default.close(10);
				OnLoadActions1N41( ) ;
		}

		protected void OnLoadActions1N41( )
		{
		}

		/// <summary>
		/// Runs the foreign-key checks in a fixed order: A258DocNro, then A863TidCod, then
		/// A922UndCod with A509LocCod, then the three-part key, then A258DocNro with
		/// A317DvoNroVolu. Each lookup that finds no row (status 101) adds a message and sets
		/// AnyError. Because AnyError is shared, after one failure the later lookups still run and
		/// report, but they copy no values.
		/// </summary>
		protected void CheckExtendedTable1N41( )
		{
			// Gx_BScreen is set to 1 before standaloneModal runs, so the button states are
			// refreshed for the current mode before the lookups.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T001N7 */
			pr_default.execute(5, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				// A863TidCod is read here from the A258DocNro lookup and is the key for the next
				// lookup. If this lookup fails, the next one runs with the earlier A863TidCod
				// value.
				A863TidCod = T001N7_A863TidCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				A652PerNro = T001N7_A652PerNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				n652PerNro = T001N7_n652PerNro[0];
			}
			pr_default.close(5);
			/* Using cursor T001N8 */
			pr_default.execute(6, new Object[] {A863TidCod});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			if ( (AnyError == 0) )
			{
				A868TidDes = T001N8_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T001N8_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
				A871TidIndModo = T001N8_A871TidIndModo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
			}
			pr_default.close(6);
			/* Using cursor T001N11 */
			pr_default.execute(9, new Object[] {A922UndCod, A509LocCod});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
			}
			pr_default.close(9);
			/* Using cursor T001N9 */
			pr_default.execute(7, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A433ForCod = T001N9_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T001N9_n433ForCod[0];
			}
			pr_default.close(7);
			/* Using cursor T001N10 */
			pr_default.execute(8, new Object[] {A258DocNro, A317DvoNroVolu});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A220DitAnoEdic = T001N10_A220DitAnoEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
				A225DitNroVolu = T001N10_A225DitNroVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
				A223DitNroEdic = T001N10_A223DitNroEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Closes the same five cursors that CheckExtendedTable1N41 opens, in the same order.
		/// </summary>
		protected void CloseExtendedTableCursors1N41( )
		{
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(9);
			pr_default.close(7);
			pr_default.close(8);
		}

		/// <summary>
		/// Until the record is confirmed, RcdFound41 (0 or 1) is used directly as the Delete
		/// button's enabled flag: a loaded record enables Delete and a missing one disables it.
		/// Once IsConfirmed is 1, Delete is always disabled.
		/// </summary>
		protected void enableDisable( )
		{
			if ( IsConfirmed == 0 )
			{
				bttBtn_delete_Enabled = RcdFound41;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
			else
			{
				bttBtn_delete_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Answers a single client lookup on A258DocNro with new Array( new
		/// Array("TidCod","PerNro") ), appending ",101" inside the outer array on a miss. For
		/// example, a found row with A652PerNro 12 sends "12" as the second item. The fields are
		/// written even on a miss, carrying their previous values.
		/// </summary>
		protected void gxLoad_2( int A258DocNro )
		{
			/* Using cursor T001N13 */
			pr_default.execute(11, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A863TidCod = T001N13_A863TidCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				A652PerNro = T001N13_A652PerNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				n652PerNro = T001N13_n652PerNro[0];
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// EncodeJSConstant escapes each value before it is placed inside the double quotes of
			// the JavaScript literal.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A863TidCod))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			// The status is still readable here because cursor 11 is not closed until the response
			// has been written.
			if ( (pr_default.getStatus(11) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(11);
		}

		/// <summary>
		/// Same response shape as gxLoad_2 for the A863TidCod lookup, returning three right-trimmed
		/// text values in order: A868TidDes, A872TidIndNroT and A871TidIndModo.
		/// </summary>
		protected void gxLoad_3( string A863TidCod )
		{
			/* Using cursor T001N14 */
			pr_default.execute(12, new Object[] {A863TidCod});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			if ( (AnyError == 0) )
			{
				A868TidDes = T001N14_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T001N14_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
				A871TidIndModo = T001N14_A871TidIndModo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A868TidDes))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A872TidIndNroT))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A871TidIndModo))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(12) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(12);
		}

		/// <summary>
		/// Only checks that the A922UndCod and A509LocCod pair exists. The inner array is always
		/// empty, so the reply is "new Array( new Array())", with ",101" before the last ")" when
		/// no row is found.
		/// </summary>
		protected void gxLoad_6( short A922UndCod ,
								 short A509LocCod )
		{
			/* Using cursor T001N15 */
			pr_default.execute(13, new Object[] {A922UndCod, A509LocCod});
			if ( (pr_default.getStatus(13) == 101) )
			{
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(13) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(13);
		}

		/// <summary>
		/// Looks up the three-part key and returns A433ForCod formatted to 6 digits with no
		/// decimals, using the same array shape and 101 marker as the other gxLoad methods.
		/// </summary>
		protected void gxLoad_4( int A258DocNro ,
								 short A922UndCod ,
								 short A281DoeNroSequ )
		{
			/* Using cursor T001N16 */
			pr_default.execute(14, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(14) == 101) )
			{
				GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A433ForCod = T001N16_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T001N16_n433ForCod[0];
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(14) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(14);
		}
	}
}
