/*
 * Validates and loads a document record whose form also holds a grid of child rows. CONFIRM_0845
 * walks the posted grid rows and picks insert, update or delete mode for each from its flags and a
 * key lookup. It validates each row, confirms the nested level through CONFIRM_0841, and posts
 * every row's values and state back to the form. For the header record, getEqualNoModal picks INS
 * or UPD with GetKey085 and then calls getByPrimaryKey. getByPrimaryKey reads the row, stores old
 * values through ZM085 and runs Load085 in a temporary display mode, while CheckExtendedTable085
 * and gxLoad_2 check the TidCod foreign key. The methods share Gx_mode, AnyError, RcdFound5 and
 * the A and Z attribute fields, and each mode change is echoed to the client through
 * ajax_rsp_assign_attri.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class tabt063 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Confirms every grid row from index 0 up to nRC_Grid1. Nothing in this method advances
		/// nGXsfl_50_idx, so the loop only moves forward through whatever ReadRow0845 does with it.
		/// </summary>
		protected void CONFIRM_0845( )
		{
			nGXsfl_50_idx = 0;
			while ( nGXsfl_50_idx < nRC_Grid1 )
			{
				ReadRow0845( ) ;
				// A row that neither exists in the database nor was modified is skipped by
				// validation. Its values are still written back to the post further down.
				if ( ( nRcdExists_45 == 0 ) && ( nIsMod_45 == 0 ) )
				{
				}
				else
				{
					// GetKey0845 sets RcdFound45 from the database, and the branches below compare
					// that against the row's client-side flags.
					GetKey0845( ) ;
					// A row the client treats as new and not deleted becomes an insert only if its
					// key is absent. For example, an added row whose key is already stored gets
					// RcdFound45 = 1 and the GXM_noupdate duplicate-key error.
					if ( ( nRcdExists_45 == 0 ) && ( nRcdDeleted_45 == 0 ) )
					{
						if ( RcdFound45 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0845( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0845( ) ;
								if ( AnyError == 0 )
								{
									// These four ZM0845 calls run only when the extended-table
									// checks raised no error.
									ZM0845( 4) ;
									ZM0845( 5) ;
									ZM0845( 6) ;
									ZM0845( 7) ;
								}
								// Extended-table cursors are closed whether or not validation
								// failed, so none stay open into the next row.
								CloseExtendedTableCursors0845( ) ;
								if ( AnyError == 0 )
								{
									/* Save parent mode. */
									sMode45 = Gx_mode;
									// CONFIRM_0841 can change Gx_mode for its own level, which is
									// why the row's mode is saved first. IsConfirmed is set only
									// when that nested confirmation succeeds.
									CONFIRM_0841( ) ;
									if ( AnyError == 0 )
									{
										/* Restore parent mode. */
										Gx_mode = sMode45;
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
										IsConfirmed = 1;
									}
									/* Update parent mode. */
									Gx_mode = sMode45;
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtUndCod_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Rows the client marks as existing or deleted take this path, and it
						// depends on whether the key is still in the database.
						if ( RcdFound45 != 0 )
						{
							if ( nRcdDeleted_45 != 0 )
							{
								// A deleted row is reloaded by key before OnDeleteControls0845, so
								// the delete checks see the stored values and not the posted ones.
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey0845( ) ;
								Load0845( ) ;
								BeforeValidate0845( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0845( ) ;
								}
							}
							else
							{
								// An existing row that was not modified gets no validation at all.
								if ( nIsMod_45 != 0 )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0845( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0845( ) ;
										if ( AnyError == 0 )
										{
											ZM0845( 4) ;
											ZM0845( 5) ;
											ZM0845( 6) ;
											ZM0845( 7) ;
										}
										CloseExtendedTableCursors0845( ) ;
										if ( AnyError == 0 )
										{
											/* Save parent mode. */
											sMode45 = Gx_mode;
											CONFIRM_0841( ) ;
											if ( AnyError == 0 )
											{
												/* Restore parent mode. */
												Gx_mode = sMode45;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
												IsConfirmed = 1;
											}
											/* Update parent mode. */
											Gx_mode = sMode45;
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
										}
									}
								}
							}
						}
						else
						{
							// The row is known to the client but gone from the database. If it is
							// not marked deleted, GXM_recdeleted is reported; if it is marked
							// deleted, there is nothing to remove and it is skipped silently.
							if ( nRcdDeleted_45 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1;
								GX_FocusControl = edtUndCod_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the current attribute values back into the posted form fields, so a
				// re-render shows what was validated. Numbers use the given length and decimals
				// with a comma separator, and dates use the 99/99/9999 picture.
				ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", ""))) ;
				ChangePostValue( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", ""))) ;
				ChangePostValue( edtUndNomComp_Internalname, StringUtil.RTrim( A925UndNomComp)) ;
				ChangePostValue( edtUndNomSigl_Internalname, StringUtil.RTrim( A926UndNomSigl)) ;
				ChangePostValue( edtDoeDatAqui_Internalname, context.localUtil.Format(A271DoeDatAqui, "99/99/9999")) ;
				ChangePostValue( edtTpaCod_Internalname, StringUtil.RTrim( A899TpaCod)) ;
				ChangePostValue( edtTpaDes_Internalname, StringUtil.RTrim( A900TpaDes)) ;
				ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", ""))) ;
				ChangePostValue( edtLocNom_Internalname, StringUtil.RTrim( A512LocNom)) ;
				ChangePostValue( edtDoeDatBaix_Internalname, context.localUtil.Format(A272DoeDatBaix, "99/99/9999")) ;
				ChangePostValue( edtDoeDesMoti_Internalname, StringUtil.RTrim( A277DoeDesMoti)) ;
				ChangePostValue( edtDoeValor_Internalname, StringUtil.LTrim( StringUtil.NToC( A96DoeValor, 14, 2, ",", ""))) ;
				ChangePostValue( edtDoeDesMoed_Internalname, StringUtil.RTrim( A276DoeDesMoed)) ;
				ChangePostValue( edtDoeDesObse_Internalname, StringUtil.RTrim( A278DoeDesObse)) ;
				ChangePostValue( edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", ""))) ;
				ChangePostValue( edtForNomComp_Internalname, StringUtil.RTrim( A444ForNomComp)) ;
				ChangePostValue( edtDoeDatLimi_Internalname, context.localUtil.Format(A273DoeDatLimi, "99/99/9999")) ;
				ChangePostValue( edtDoeDatVali_Internalname, context.localUtil.Format(A275DoeDatVali, "99/99/9999")) ;
				ChangePostValue( edtDoeCodProp_Internalname, StringUtil.RTrim( A270DoeCodProp)) ;
				ChangePostValue( edtDoeCodCent_Internalname, StringUtil.RTrim( A269DoeCodCent)) ;
				ChangePostValue( edtDoeQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", ""))) ;
				ChangePostValue( edtDoeIndNovo_Internalname, StringUtil.RTrim( A279DoeIndNovo)) ;
				ChangePostValue( edtDoeCampo1L_Internalname, StringUtil.RTrim( A267DoeCampo1L)) ;
				// Old Z values are posted under names suffixed with sGXsfl_50_idx, so the next
				// request can compare them row by row. Dates here go through DToC with a slash
				// separator instead of the display picture.
				ChangePostValue( "ZT_Z922UndCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z281DoeNroSequ_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z271DoeDatAqui_"+sGXsfl_50_idx, context.localUtil.DToC( Z271DoeDatAqui, 0, "/")) ;
				ChangePostValue( "ZT_Z272DoeDatBaix_"+sGXsfl_50_idx, context.localUtil.DToC( Z272DoeDatBaix, 0, "/")) ;
				ChangePostValue( "ZT_Z277DoeDesMoti_"+sGXsfl_50_idx, StringUtil.RTrim( Z277DoeDesMoti)) ;
				ChangePostValue( "ZT_Z96DoeValor_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z276DoeDesMoed_"+sGXsfl_50_idx, StringUtil.RTrim( Z276DoeDesMoed)) ;
				ChangePostValue( "ZT_Z278DoeDesObse_"+sGXsfl_50_idx, StringUtil.RTrim( Z278DoeDesObse)) ;
				ChangePostValue( "ZT_Z273DoeDatLimi_"+sGXsfl_50_idx, context.localUtil.DToC( Z273DoeDatLimi, 0, "/")) ;
				ChangePostValue( "ZT_Z275DoeDatVali_"+sGXsfl_50_idx, context.localUtil.DToC( Z275DoeDatVali, 0, "/")) ;
				ChangePostValue( "ZT_Z270DoeCodProp_"+sGXsfl_50_idx, StringUtil.RTrim( Z270DoeCodProp)) ;
				ChangePostValue( "ZT_Z269DoeCodCent_"+sGXsfl_50_idx, StringUtil.RTrim( Z269DoeCodCent)) ;
				ChangePostValue( "ZT_Z283DoeQtdReno_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z283DoeQtdReno), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z279DoeIndNovo_"+sGXsfl_50_idx, StringUtil.RTrim( Z279DoeIndNovo)) ;
				ChangePostValue( "ZT_Z267DoeCampo1L_"+sGXsfl_50_idx, StringUtil.RTrim( Z267DoeCampo1L)) ;
				ChangePostValue( "ZT_Z509LocCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z899TpaCod_"+sGXsfl_50_idx, StringUtil.RTrim( Z899TpaCod)) ;
				ChangePostValue( "ZT_Z433ForCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", ""))) ;
				// The row's child count and its deleted, exists and modified flags are posted so
				// the next round trip can rebuild the same decisions for this row.
				ChangePostValue( "nRC_Grid2_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", ""))) ;
				// Enabled states of the row's controls are posted only for modified rows.
				if ( nIsMod_45 != 0 )
				{
					ChangePostValue( "UNDCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOENROSEQU_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "UNDNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomComp_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "UNDNOMSIGL_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomSigl_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEDATAQUI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatAqui_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "TPACOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "TPADES_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaDes_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LOCCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LOCNOM_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEDATBAIX_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatBaix_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEDESMOTI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoti_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEVALOR_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeValor_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEDESMOED_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoed_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEDESOBSE_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesObse_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FORCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FORNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomComp_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEDATLIMI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEDATVALI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatVali_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOECODPROP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodProp_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOECODCENT_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEQTDRENO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOEINDNOVO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeIndNovo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DOECAMPO1L_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCampo1L_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption080( )
		{
		}

		/// <summary>
		/// Captures old values for the header. GX_JID 0 or 1 takes them from the T000813 cursor
		/// buffer, meaning the stored row, unless the mode is INS, in which case the current A
		/// values are used. GX_JID -1, used after Load085, copies all A fields into Z, including
		/// the key and the two TidCod-derived fields.
		/// </summary>
		protected void ZM085( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z234DocCodAssu = T000813_A234DocCodAssu[0];
					Z264DocQtdVolu = T000813_A264DocQtdVolu[0];
					Z863TidCod = T000813_A863TidCod[0];
				}
				else
				{
					Z234DocCodAssu = A234DocCodAssu;
					Z264DocQtdVolu = A264DocQtdVolu;
					Z863TidCod = A863TidCod;
				}
			}
			if ( GX_JID == -1 )
			{
				Z258DocNro = A258DocNro;
				Z234DocCodAssu = A234DocCodAssu;
				Z264DocQtdVolu = A264DocQtdVolu;
				Z863TidCod = A863TidCod;
				Z868TidDes = A868TidDes;
				Z872TidIndNroT = A872TidIndNroT;
			}
		}

		protected void standaloneNotModal( )
		{
			// In DSP mode the prompt link is empty, so the TidCod lookup popup cannot be opened
			// while only displaying.
			imgprompt_863_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx0010.aspx',[{Ctrl:gx.dom.el('TIDCOD'), id:'TIDCOD',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);");
		}

		/// <summary>
		/// Sets button availability from Gx_mode. The get button is off in INS, and the enter and
		/// check buttons are off in DSP. Each change is pushed to the client as an Enabled
		/// property.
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
		/// Reads the header by A258DocNro with cursor 13, where status 101 is treated as no row. On
		/// a hit it sets RcdFound5, copies the fields and calls ZM085(-1) so Z matches the loaded
		/// values. On a miss, RcdFound5 and the attributes are left as they were.
		/// </summary>
		protected void Load085( )
		{
			/* Using cursor T000815 */
			pr_default.execute(13, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound5 = 1;
				A234DocCodAssu = T000815_A234DocCodAssu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
				A264DocQtdVolu = T000815_A264DocQtdVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
				A868TidDes = T000815_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T000815_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
				A863TidCod = T000815_A863TidCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				ZM085( -1) ;
			}
			pr_default.close(13);
			// OnLoadActions085 runs whether or not a row was found.
			OnLoadActions085( ) ;
		}

		protected void OnLoadActions085( )
		{
		}

		/// <summary>
		/// Gx_BScreen is set and standaloneModal is rerun before the foreign-key check. Cursor 12
		/// looks up A863TidCod; a miss reports ForeignKeyNotFound and moves focus to the TidCod
		/// field.
		/// </summary>
		protected void CheckExtendedTable085( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T000814 */
			pr_default.execute(12, new Object[] {A863TidCod});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description fields are copied only when AnyError is 0. An error raised before
			// this method also stops the copy, even if the lookup succeeded.
			if ( AnyError == 0 )
			{
				A868TidDes = T000814_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T000814_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Closes the cursor used by CheckExtendedTable085. It is called after that check, as
		/// CONFIRM_0845 does for its own level.
		/// </summary>
		protected void CloseExtendedTableCursors085( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Before confirmation the delete button's Enabled value equals RcdFound5, so it is 1 only
		/// when the header row exists. After confirmation it is always 0.
		/// </summary>
		protected void enableDisable( )
		{
			if ( IsConfirmed == 0 )
			{
				bttBtn_delete_Enabled = RcdFound5;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
			else
			{
				bttBtn_delete_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Performs the same TidCod lookup as CheckExtendedTable085 with cursor 14, but answers an
		/// asynchronous request by writing a JavaScript array literal into the response. On a miss,
		/// A868TidDes and A872TidIndNroT keep whatever values they held before.
		/// </summary>
		protected void gxLoad_2( string A863TidCod )
		{
			/* Using cursor T000816 */
			pr_default.execute(14, new Object[] {A863TidCod});
			if ( (pr_default.getStatus(14) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A868TidDes = T000816_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T000816_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
			}
			// The response is assembled piece by piece, so the order of these writes decides the
			// literal. A hit yields new Array( new Array("desc","ind")); a miss adds ,101 before
			// the final parenthesis.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A868TidDes))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A872TidIndNroT))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(14) == 101) )
			{
				context.GX_webresponse.AddString(","+"101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(14);
		}

		/// <summary>
		/// An existence check only. It sets RcdFound5 to 1 or 0 from cursor 15 and loads no
		/// attributes.
		/// </summary>
		protected void GetKey085( )
		{
			/* Using cursor T000817 */
			pr_default.execute(15, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound5 = 1;
			}
			else
			{
				RcdFound5 = 0;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Loads the header by key with cursor 11. ZM085(1) runs before the A fields are
		/// overwritten and while Gx_mode is still the caller's mode. In UPD mode this means Z takes
		/// the stored values from the cursor buffer.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000813 */
			pr_default.execute(11, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(11) != 101) )
			{
				ZM085( 1) ;
				RcdFound5 = 1;
				A258DocNro = T000813_A258DocNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				A234DocCodAssu = T000813_A234DocCodAssu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
				A264DocQtdVolu = T000813_A264DocQtdVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
				A863TidCod = T000813_A863TidCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				// Z258DocNro is set here because ZM085(1) does not copy the key.
				Z258DocNro = A258DocNro;
				// The caller's mode is saved and DSP is forced while standaloneModal and Load085
				// run, so the buttons and loaded values reflect display state. The caller's mode
				// is then restored.
				sMode5 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load085( ) ;
				Gx_mode = sMode5;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound5 = 0;
				// When the key is absent, the non-key fields are reset. The same temporary DSP
				// switch runs so the button states are refreshed.
				InitializeNonKey085( ) ;
				sMode5 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode5;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Picks the mode before getByPrimaryKey runs, so ZM085(1) inside it sees INS or UPD. For
		/// example, an absent key gives INS and RcdFound5 = 0, and getByPrimaryKey then takes its
		/// not-found branch.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey085( ) ;
			if ( RcdFound5 == 0 )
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

	}

}
