/*
 * Keeps a single parameter record through insert, update and delete, driving each one through a
 * fixed chain of steps that all check the shared AnyError flag before going on: validation hooks,
 * optimistic concurrency check, the business rules in AfterConfirm3V3, the cursor statement, cache
 * invalidation for "cpt005", and finally EndLevel3V3, which commits or rolls back. Gx_mode,
 * RcdFound3, IsModified and the A-prefixed attribute fields are shared state that these methods
 * read and rewrite in turn. The Scan routines walk record keys through cursor 9 in Start, Next,
 * End order. DisableAttributes3V3 switches the form's controls to read-only.
 */
using GeneXus;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.WebControls;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Programs {
	public partial class timt032 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
		/// <summary>
		/// Runs the insert chain in order: validation hooks, extended-table check, concurrency
		/// check, AfterConfirm3V3 rules, BeforeInsert3V3, then the insert cursor. Any step that
		/// sets AnyError skips every later step except cleanup.
		/// </summary>
		protected void Insert3V3( )
		{
			this.BeforeValidate3V3( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable3V3( ) ;
			}
			if ( AnyError == 0 )
			{
				// Called with 0 before the concurrency check; only the insert path makes this
				// call.
				this.ZM3V3( 0) ;
				this.CheckOptimisticConcurrency3V3( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm3V3( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeInsert3V3( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 6 gets the key A3ParCod first, then every attribute value.
							// Each nullable attribute is passed as a pair: its n-prefixed null
							// flag, then the value.
							pr_default.execute(6, new Object[] {A3ParCod, A761ParQtdPeri, A755ParQtdEdit, A759ParQtdLoca, A754ParQtdDocu, A760ParQtdPala, A762ParQtdRemi, A763ParQtdUsua, A756ParQtdEmpr, A742ParIndUsbC, A757ParQtdForn, A752ParQtdCate, A747ParNroLayo, A764ParQtdVias, A753ParQtdDiaR, A741ParIndSaba, A737ParIndDomi, A738ParIndFeri, A726ParEmpIniP, A725ParEmpFimP, A730ParFotIniP, A729ParFotFimP, A743ParNomCida, A744ParNomRepo, A768ParUltSoli, A767ParUltPedi, A765ParTipForm, A716ParCodUnid, A749ParNroUltA, A727ParEtcNroU, A715ParCampo1L, A769ParValAltu, A770ParValLarg, A750ParNroVinc, A745ParNroCRB, A723ParDesEndE, A736ParIndAute, A717ParCodUsua, A771ParValSenh, A728ParFoneRes, A739ParIndLogi, A731ParInd1, A732ParInd2, A733ParInd3, A751ParQtdAces, A748ParNroLeit, A766ParTipVeri, A734ParInd4, A735ParInd5, A740ParIndNume, A718ParDatInic, A746ParNroEtbS, A758ParQtdLinA, n1132ParQtdMinu, A1132ParQtdMinu, n1138ParCodTran, A1138ParCodTran, n1139ParCodEmpr, A1139ParCodEmpr, n1140ParInd6, A1140ParInd6, n1141ParInd7, A1141ParInd7, n1142ParInd8, A1142ParInd8, A1298ParInd10, A1299ParInd9, A1300ParInd11, A1301ParNroInfo});
							pr_default.close(6);
							// Marks the "cpt005" cache entry as updated right after the cursor
							// closes and before the status is checked, so a failed insert also
							// flags it.
							dsDefault.SmartCacheProvider.SetUpdated("cpt005");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key, so a second record with the same A3ParCod is rejected here.
							if ( (pr_default.getStatus(6) == 1) )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// Only on success: queues navigation back to timt032.aspx and sets
								// wjLocDisableFrm to 1.
								CallWebObject(formatLink("timt032.aspx") );
								context.wjLocDisableFrm = 1;
							}
							if ( AnyError == 0 )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
								ResetCaption3V0( ) ;
							}
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the record is loaded again instead of
					// being inserted.
					this.Load3V3( ) ;
				}
				// Reached whenever the first validations passed, so the insert work is committed
				// or rolled back in one place.
				this.EndLevel3V3( ) ;
			}
			// Runs even if validation failed early, so cursors opened by CheckExtendedTable3V3 are
			// closed on every path.
			this.CloseExtendedTableCursors3V3( ) ;
		}

		/// <summary>
		/// Same chain as Insert3V3 but with BeforeUpdate3V3 and cursor 7. After a successful write
		/// it applies the After(update) audit rules and reloads the record.
		/// </summary>
		protected void Update3V3( )
		{
			this.BeforeValidate3V3( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable3V3( ) ;
			}
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency3V3( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm3V3( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate3V3( ) ;
						if ( AnyError == 0 )
						{
							// Same values as the insert, but A3ParCod comes last because the
							// update cursor takes the key after the columns it sets.
							pr_default.execute(7, new Object[] {A761ParQtdPeri, A755ParQtdEdit, A759ParQtdLoca, A754ParQtdDocu, A760ParQtdPala, A762ParQtdRemi, A763ParQtdUsua, A756ParQtdEmpr, A742ParIndUsbC, A757ParQtdForn, A752ParQtdCate, A747ParNroLayo, A764ParQtdVias, A753ParQtdDiaR, A741ParIndSaba, A737ParIndDomi, A738ParIndFeri, A726ParEmpIniP, A725ParEmpFimP, A730ParFotIniP, A729ParFotFimP, A743ParNomCida, A744ParNomRepo, A768ParUltSoli, A767ParUltPedi, A765ParTipForm, A716ParCodUnid, A749ParNroUltA, A727ParEtcNroU, A715ParCampo1L, A769ParValAltu, A770ParValLarg, A750ParNroVinc, A745ParNroCRB, A723ParDesEndE, A736ParIndAute, A717ParCodUsua, A771ParValSenh, A728ParFoneRes, A739ParIndLogi, A731ParInd1, A732ParInd2, A733ParInd3, A751ParQtdAces, A748ParNroLeit, A766ParTipVeri, A734ParInd4, A735ParInd5, A740ParIndNume, A718ParDatInic, A746ParNroEtbS, A758ParQtdLinA, n1132ParQtdMinu, A1132ParQtdMinu, n1138ParCodTran, A1138ParCodTran, n1139ParCodEmpr, A1139ParCodEmpr, n1140ParInd6, A1140ParInd6, n1141ParInd7, A1141ParInd7, n1142ParInd8, A1142ParInd8, A1298ParInd10, A1299ParInd9, A1300ParInd11, A1301ParNroInfo, A3ParCod});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("cpt005");
							// Status 103 is treated as a lock held on the record. The error is
							// set, but DeferredUpdate3V3 below still runs before AnyError is
							// checked again.
							if ( (pr_default.getStatus(7) == 103) )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"cpt005"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Called between the update cursor and the After(update) rules.
							this.DeferredUpdate3V3( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								if ( O748ParNroLeit != A748ParNroLeit )
								{
									new gravalog(context ).execute(  AV26HstTipEntidade,  AV29HstCodEntidade,  0,  AV8UsuCodCorr,  "UPD",  "Alterou maior código leitor: "+StringUtil.Str( (decimal)(O748ParNroLeit), 10, 0)+" para "+StringUtil.Str( (decimal)(A748ParNroLeit), 10, 0)) ;
								}
								// This log entry does not depend on the reader-code entry above,
								// so one update can write two log rows.
								if ( IsModified == 1 )
								{
									new gravalog(context ).execute(  AV26HstTipEntidade,  AV29HstCodEntidade,  0,  AV8UsuCodCorr,  "UPD",  "Modificou parâmetros gerais") ;
								}
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Reads the record again by key so the form shows the stored
									// values after the update.
									this.getByPrimaryKey( ) ;
									context.GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption3V0( ) ;
								}
							}
							else
							{
								// Reached when the lock status or DeferredUpdate3V3 set AnyError,
								// so a lock adds this message on top of the lock message.
								context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				this.EndLevel3V3( ) ;
			}
			this.CloseExtendedTableCursors3V3( ) ;
		}

		protected void DeferredUpdate3V3( )
		{
		}

		/// <summary>
		/// Sets the DLT mode first so the following checks and AfterConfirm3V3 see a delete. After
		/// a successful delete it moves to the next record, or to an empty insert form if there is
		/// none.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.BeforeValidate3V3( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency3V3( ) ;
			}
			if ( AnyError == 0 )
			{
				this.OnDeleteControls3V3( ) ;
				// If IsDlt() reports the mode set above, AfterConfirm3V3 adds its deletion error
				// and returns, which stops the delete cursor below from running.
				this.AfterConfirm3V3( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete3V3( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 8 takes only the key A3ParCod.
						pr_default.execute(8, new Object[] {A3ParCod});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("cpt005");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// Positions on the next record. RcdFound3 of 0 means nothing
								// follows, so the fields are cleared and the form switches to
								// insert mode. Otherwise that record is loaded in update mode.
								this.move_next( ) ;
								if ( RcdFound3 == 0 )
								{
									this.InitAll3V3( ) ;
									Gx_mode = "INS";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									this.getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								context.GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
								ResetCaption3V0( ) ;
							}
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Saves the mode chosen above and forces DLT only while EndLevel3V3 runs, so it closes
			// cursor 0 as for a delete. The saved mode is then restored. If the delete failed, the
			// saved mode is still DLT.
			sMode3 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.EndLevel3V3( ) ;
			Gx_mode = sMode3;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls3V3( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Finishes a transaction level: closes cursor 0 unless in insert mode, runs
		/// BeforeComplete3V3, then either commits the "timt032" data stores or rolls them back
		/// depending on AnyError.
		/// </summary>
		protected void EndLevel3V3( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3V3( ) ;
			}
			if ( AnyError == 0 )
			{
				// After the commit, ConfirmValues3V0 runs only if AnyError is still 0. trnEnded is
				// set whether or not that second check passes.
				context.CommitDataStores("timt032",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues3V0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("timt032",pr_default);
			}
			// Cleared on every path, so the next edit starts as unmodified.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, clears context.wjLoc and nUserReturn so the page does not leave or
				// return after a failed operation.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9. Status 101 means no row, which leaves RcdFound3 at 0. Otherwise the
		/// first key is copied from T003V11_A3ParCod[0] and pushed to the form as a one-character
		/// string, so key 1 becomes "1".
		/// </summary>
		public void ScanStart3V3( )
		{
			/* Scan By routine */
			pr_default.execute(9);
			RcdFound3 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound3 = 1;
				A3ParCod = T003V11_A3ParCod[0];
				AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
			}
		}

		/// <summary>
		/// Same handling as ScanStart3V3, but reads the next row of the already open cursor 9. It
		/// must follow ScanStart3V3.
		/// </summary>
		protected void ScanNext3V3( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			RcdFound3 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound3 = 1;
				A3ParCod = T003V11_A3ParCod[0];
				AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
			}
		}

		protected void ScanEnd3V3( )
		{
			// Closes cursor 9 and ends a scan begun by ScanStart3V3.
			pr_default.close(9);
		}

		/// <summary>
		/// Checks the parameters one at a time and stops at the first failure. Each failure adds a
		/// message, sets AnyError, and most also move focus to the field at fault. Only when every
		/// check passes is A715ParCampo1L rebuilt.
		/// </summary>
		protected void AfterConfirm3V3( )
		{
			if ( IsDlt( ) )
			{
				GX_msglist.addItem("Eliminacao nao permitida", 1, "");
				AnyError = 1;
				return  ;
			}
			// A start position of zero is rejected before the range check below.
			if ( A726ParEmpIniP == 0 )
			{
				GX_msglist.addItem("Posição inicial (usuário) deve ser diferente de zero", 1, "PAREMPINIP");
				AnyError = 1;
				GX_FocusControl = edtParEmpIniP_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return  ;
			}
			// When the indicator is "E", the start position must be exactly 1. For example, start
			// 2 with "E" fails here even though the range check would accept it.
			if ( StringUtil.StrCmp(A742ParIndUsbC, "E") == 0 )
			{
				if ( A726ParEmpIniP != 1 )
				{
					GX_msglist.addItem("Para preencher o código do leitor com zeros a esquerda, deixe a posição inicial igual a 1", 1, "PAREMPINIP");
					AnyError = 1;
					GX_FocusControl = edtParEmpIniP_Internalname;
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					return  ;
				}
			}
			// Checks the start against the lower bound and the end against the upper bound. For
			// example, start 3 and end 15 fails because 15 exceeds 14.
			if ( ( A726ParEmpIniP >= 1 ) && ( A725ParEmpFimP <= 14 ) )
			{
			}
			else
			{
				GX_msglist.addItem("Posição a considerar para código do leitor deve estar entre 1 e 14", 1, "PAREMPINIP");
				AnyError = 1;
				GX_FocusControl = edtParEmpIniP_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return  ;
			}
			if ( 0==A730ParFotIniP )
			{
				GX_msglist.addItem("Posição inicial para foto deve ser diferente de zero", 1, "PARFOTINIP");
				AnyError = 1;
				GX_FocusControl = edtParFotIniP_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return  ;
			}
			// Photo end position above 8 is rejected, so 9 fails and 8 passes.
			if ( A729ParFotFimP > 8 )
			{
				GX_msglist.addItem("Posição final para foto deve ser no máximo 8", 1, "PARFOTFIMP");
				AnyError = 1;
				GX_FocusControl = edtParFotFimP_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return  ;
			}
			// A string comparison against "0" and "9". A single digit such as "5" lies in that
			// range.
			if ( ( StringUtil.StrCmp(A732ParInd2, "0") >= 0 ) && ( StringUtil.StrCmp(A732ParInd2, "9") <= 0 ) )
			{
			}
			else
			{
				GX_msglist.addItem("Informe um valor entre 0 e 9 para quantidade de acessos com falha", 1, "PARIND2");
				AnyError = 1;
				GX_FocusControl = edtParInd2_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return  ;
			}
			// Rebuilds the composite field by concatenating: the author field codes, the
			// statistics flag, photo width and height (each formatted to length 4), the layout
			// number (length 2), the consult and unit-selection options, and the area code
			// left-padded with "0" to two characters ("1" becomes "01"). After those it appends
			// the old value from position 21, up to 80 characters.
			this.A715ParCampo1L = AV10CodCampoAutor + AV11Cod1SubcampoAutor + AV12Cod2SubcampoAutor + AV13IndEstatAtivada + StringUtil.Str( (decimal)(AV17LarguraFoto), 4, 0) + StringUtil.Str( (decimal)(AV18AlturaFoto), 4, 0) + StringUtil.Str( (decimal)(AV19ParNroComprovGvlLayout), 2, 0) + AV25IndConsultaManutencao + AV32ParTipSelecaoUnidadeConsulta + StringUtil.PadL( AV42ScrCodDDDPadrao, 2, "0") + StringUtil.Substring( A715ParCampo1L, 21, 80) ;
            AssignAttri("", false, "A715ParCampo1L", A715ParCampo1L);
		}

		protected void BeforeInsert3V3( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Called in Update3V3 after AfterConfirm3V3 and just before the update cursor runs.
		/// </summary>
		protected void BeforeUpdate3V3( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete3V3( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Called from EndLevel3V3 before the commit, only while AnyError is 0.
		/// </summary>
		protected void BeforeComplete3V3( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate3V3( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets Enabled to 0 on each listed edit, check, combo and radio control, and sends each
		/// change to the client with AssignProp as the string "0".
		/// </summary>
		protected void DisableAttributes3V3( )
		{
			edtParNomRepo_Enabled = 0;
			AssignProp("", false, edtParNomRepo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParNomRepo_Enabled), 5, 0), true);
			edtParNomCida_Enabled = 0;
			AssignProp("", false, edtParNomCida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParNomCida_Enabled), 5, 0), true);
			edtParDesEndE_Enabled = 0;
			AssignProp("", false, edtParDesEndE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDesEndE_Enabled), 5, 0), true);
			edtParFoneRes_Enabled = 0;
			AssignProp("", false, edtParFoneRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFoneRes_Enabled), 5, 0), true);
			edtParNroCRB_Enabled = 0;
			AssignProp("", false, edtParNroCRB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParNroCRB_Enabled), 5, 0), true);
			chkParIndSaba.Enabled = 0;
			AssignProp("", false, chkParIndSaba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParIndSaba.Enabled), 5, 0), true);
			chkParIndDomi.Enabled = 0;
			AssignProp("", false, chkParIndDomi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParIndDomi.Enabled), 5, 0), true);
			chkParIndFeri.Enabled = 0;
			AssignProp("", false, chkParIndFeri_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParIndFeri.Enabled), 5, 0), true);
			edtParQtdDiaR_Enabled = 0;
			AssignProp("", false, edtParQtdDiaR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParQtdDiaR_Enabled), 5, 0), true);
			cmbParInd6.Enabled = 0;
			AssignProp("", false, cmbParInd6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParInd6.Enabled), 5, 0), true);
			cmbParTipVeri.Enabled = 0;
			AssignProp("", false, cmbParTipVeri_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParTipVeri.Enabled), 5, 0), true);
			edtParEmpIniP_Enabled = 0;
			AssignProp("", false, edtParEmpIniP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParEmpIniP_Enabled), 5, 0), true);
			edtParEmpFimP_Enabled = 0;
			AssignProp("", false, edtParEmpFimP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParEmpFimP_Enabled), 5, 0), true);
			cmbParInd4.Enabled = 0;
			AssignProp("", false, cmbParInd4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParInd4.Enabled), 5, 0), true);
			cmbParIndUsbC.Enabled = 0;
			AssignProp("", false, cmbParIndUsbC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParIndUsbC.Enabled), 5, 0), true);
			cmbParIndNume.Enabled = 0;
			AssignProp("", false, cmbParIndNume_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParIndNume.Enabled), 5, 0), true);
			edtParNroLeit_Enabled = 0;
			AssignProp("", false, edtParNroLeit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParNroLeit_Enabled), 5, 0), true);
			edtParFotIniP_Enabled = 0;
			AssignProp("", false, edtParFotIniP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFotIniP_Enabled), 5, 0), true);
			edtParFotFimP_Enabled = 0;
			AssignProp("", false, edtParFotFimP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFotFimP_Enabled), 5, 0), true);
			edtParValAltu_Enabled = 0;
			AssignProp("", false, edtParValAltu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParValAltu_Enabled), 5, 0), true);
			edtParValLarg_Enabled = 0;
			AssignProp("", false, edtParValLarg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParValLarg_Enabled), 5, 0), true);
			cmbParInd9.Enabled = 0;
			AssignProp("", false, cmbParInd9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParInd9.Enabled), 5, 0), true);
			edtParCodTran_Enabled = 0;
			AssignProp("", false, edtParCodTran_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodTran_Enabled), 5, 0), true);
			edtParCodEmpr_Enabled = 0;
			AssignProp("", false, edtParCodEmpr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodEmpr_Enabled), 5, 0), true);
			cmbParInd7.Enabled = 0;
			AssignProp("", false, cmbParInd7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParInd7.Enabled), 5, 0), true);
			edtParValSenh_Enabled = 0;
			AssignProp("", false, edtParValSenh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParValSenh_Enabled), 5, 0), true);
			radParInd10.Enabled = 0;
			AssignProp("", false, radParInd10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radParInd10.Enabled), 5, 0), true);
			radParInd3.Enabled = 0;
			AssignProp("", false, radParInd3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radParInd3.Enabled), 5, 0), true);
			radParInd1.Enabled = 0;
			AssignProp("", false, radParInd1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radParInd1.Enabled), 5, 0), true);
			radavIndconsultamanutencao.Enabled = 0;
			AssignProp("", false, radavIndconsultamanutencao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radavIndconsultamanutencao.Enabled), 5, 0), true);
			cmbParInd5.Enabled = 0;
			AssignProp("", false, cmbParInd5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParInd5.Enabled), 5, 0), true);
			radParIndLogi.Enabled = 0;
			AssignProp("", false, radParIndLogi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radParIndLogi.Enabled), 5, 0), true);
			cmbavPartipselecaounidadeconsulta.Enabled = 0;
			AssignProp("", false, cmbavPartipselecaounidadeconsulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPartipselecaounidadeconsulta.Enabled), 5, 0), true);
			edtParQtdPeri_Enabled = 0;
			AssignProp("", false, edtParQtdPeri_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParQtdPeri_Enabled), 5, 0), true);
			edtParQtdMinu_Enabled = 0;
			AssignProp("", false, edtParQtdMinu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParQtdMinu_Enabled), 5, 0), true);
			edtParInd2_Enabled = 0;
			AssignProp("", false, edtParInd2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParInd2_Enabled), 5, 0), true);
			edtavScrcoddddpadrao_Enabled = 0;
			AssignProp("", false, edtavScrcoddddpadrao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrcoddddpadrao_Enabled), 5, 0), true);
			edtParDatInic_Enabled = 0;
			AssignProp("", false, edtParDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDatInic_Enabled), 5, 0), true);
			edtParCod_Enabled = 0;
			AssignProp("", false, edtParCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCod_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes3V3( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Called from EndLevel3V3 only after a commit that left AnyError at 0.
		/// </summary>
		protected void ConfirmValues3V0( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the page's HTML headers using the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}
    }
}
