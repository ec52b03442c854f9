/*
 * Persists one parent record, keyed by A144TiuCod, together with the grid of child rows under it,
 * each keyed by A145CaeCod within that parent. Insert3P11, Update3P11 and delete run a chain of
 * steps that each go ahead only while AnyError is 0: validation, an optimistic concurrency check,
 * the cursor write, and then the child grid through ProcessLevel3P11. EndLevel3P11 ends every
 * chain by committing or rolling back the data stores. The concurrency checks compare the Z
 * fields, which hold values as first read, with a fresh cursor read, so the Z fields must be
 * filled before any check runs. Gx_mode, AnyError, the RcdFound flags and the A/Z/n field sets are
 * shared by all these methods, and several methods save Gx_mode and restore it afterwards.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public partial class timt033 : GXDataArea
	{
		/// <summary>
		/// Moves to the last record by opening the scan and reading until RcdFound11 drops to 0.
		/// ScanNext3P11 overwrites A144TiuCod only when a row comes back, so after the loop the
		/// field holds the last key read. With no rows at all, norectobrow is posted and Gx_mode is
		/// left unchanged, but getByPrimaryKey still runs.
		/// </summary>
		protected void btn_last()
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart3P11();
			if ( RcdFound11 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				while ( RcdFound11 != 0 )
				{
					ScanNext3P11();
				}
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtTiuQtdMaxD_Internalname;
			ScanEnd3P11();
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Outside INS mode this re-reads the parent row through cursor 3. Status 103 posts a lock
		/// message. Status 101, meaning no row, or a change in either compared field posts waschg.
		/// Both set AnyError so the caller skips its write. Cursor 3 stays open here; EndLevel3P11
		/// closes it whenever the mode is not INS.
		/// </summary>
		protected void CheckOptimisticConcurrency3P11( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T003P5 */
				pr_default.execute(3, new Object[] {n144TiuCod, A144TiuCod});
				if ( (pr_default.getStatus(3) == 103) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("lock", new Object[] {"EMT010"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z138TiuDes, T003P5_A138TiuDes[0]) != 0 ) || ( Z139TiuQtd != T003P5_A139TiuQtd[0] ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new Object[] {"EMT010"}), "RecordWasChanged", 1);
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0, so the first failing step stops all later
		/// ones. In INS mode the concurrency check does nothing. Child grid rows are written only
		/// after the parent insert succeeds, and they share its transaction.
		/// </summary>
		protected void Insert3P11( )
		{
			BeforeValidate3P11( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3P11( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3P11( 0) ;
				CheckOptimisticConcurrency3P11( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3P11( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3P11( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003P11 */
							pr_default.execute(9, new Object[] {n144TiuCod, A144TiuCod, n138TiuDes, A138TiuDes, n139TiuQtd, A139TiuQtd});
							pr_default.close(9);
							// A status of 1 after the insert is treated as a duplicate primary
							// key.
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel3P11( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(GXResourceManager.GetMessage("sucadded"), 0);
										ResetCaption3P0( ) ;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					// Runs only when the concurrency check set AnyError, and then no insert is
					// attempted.
					Load3P11( ) ;
				}
				// Runs on failure as well, so a failed step still leads to a rollback.
				EndLevel3P11( ) ;
			}
			CloseExtendedTableCursors3P11( ) ;
		}

		protected void Update3P11( )
		{
			BeforeValidate3P11( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3P11( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Optimistic locking. */
				CheckOptimisticConcurrency3P11( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3P11( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3P11( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003P12 */
							pr_default.execute(10, new Object[] {n138TiuDes, A138TiuDes, n139TiuQtd, A139TiuQtd, n144TiuCod, A144TiuCod});
							pr_default.close(10);
							DeferredUpdate3P11( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel3P11( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey( ) ;
										GX_msglist.addItem(GXResourceManager.GetMessage("sucupdated"), 0);
										ResetCaption3P0( ) ;
									}
								}
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3P11( ) ;
			}
			CloseExtendedTableCursors3P11( ) ;
		}

		protected void DeferredUpdate3P11( )
		{
		}

		/// <summary>
		/// Sets DLT mode first, so the concurrency check re-reads the row and EndLevel3P11 later
		/// closes cursor 3. Child grid rows are not processed here. After a successful delete,
		/// move_next picks the record to show: with none left the form is reset to INS, otherwise
		/// the found record is loaded in UPD.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate3P11( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3P11( ) ;
			}
			if ( AnyError == 0 )
			{
				// A row in a referencing table sets AnyError here, which blocks the delete cursor
				// below.
				OnDeleteControls3P11( ) ;
				AfterConfirm3P11( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3P11( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T003P13 */
						pr_default.execute(11, new Object[] {n144TiuCod, A144TiuCod});
						pr_default.close(11);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								move_next( ) ;
								if ( RcdFound11 == 0 )
								{
									InitAll3P11( ) ;
									Gx_mode = "INS";
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
								}
								GX_msglist.addItem(GXResourceManager.GetMessage("sucdeleted"), 0);
								ResetCaption3P0( ) ;
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel3P11 closes cursor 3 only outside INS mode, so it must see DLT here. The INS
			// or UPD mode chosen above is saved and restored around the call.
			sMode11 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3P11( ) ;
			Gx_mode = sMode11;
		}

		/// <summary>
		/// Three cursors each look for a row in another table that refers to this key. Any status
		/// other than 101 means such a row exists and posts CannotDeleteReferencedRecord naming
		/// that table. All three checks always run, so every blocking table is reported, not only
		/// the first one.
		/// </summary>
		protected void OnDeleteControls3P11( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T003P14 */
				pr_default.execute(12, new Object[] {n144TiuCod, A144TiuCod});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("del", new Object[] {"Usuário da Biblioteca"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(12);
				/* Using cursor T003P15 */
				pr_default.execute(13, new Object[] {n144TiuCod, A144TiuCod});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("del", new Object[] {"Configurações dos empréstimos por unidade depositária (raiz)"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(13);
				/* Using cursor T003P16 */
				pr_default.execute(14, new Object[] {n144TiuCod, A144TiuCod});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("del", new Object[] {"Tipo usuário X Categoria"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(14);
			}
		}

		/// <summary>
		/// Walks the grid rows while nGXsfl_31_idx is below nRC_Grid1. The index is not changed
		/// inside this method, so the loop ends only if ReadRow3P12 advances it. Rows that neither
		/// exist nor were modified are skipped. For example, a new row marked for removal
		/// (nRcdExists_12 0, Gxremove31 1) takes the else branch, and with no key found and removal
		/// set, nothing is written and no error is posted.
		/// </summary>
		protected void ProcessNestedLevel3P12( )
		{
			nGXsfl_31_idx = 0;
			while ( nGXsfl_31_idx < nRC_Grid1 )
			{
				ReadRow3P12( ) ;
				if ( ( nRcdExists_12 != 0 ) || ( nIsMod_12 != 0 ) )
				{
					standaloneNotModal3P12( ) ;
					GetKey3P12( ) ;
					// For a new row, GetKey3P12 must find no existing key, otherwise a
					// duplicate-key error is posted.
					if ( ( nRcdExists_12 == 0 ) && ( Gxremove31 == 0 ) )
					{
						if ( RcdFound12 == 0 )
						{
							Gx_mode = "INS";
							Insert3P12( ) ;
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
							AnyError = 1;
							GX_FocusControl = edtCaeCod_Internalname;
						}
					}
					else
					{
						// For an existing row, removal takes precedence over modification. If its
						// key has disappeared from the table, recdeleted is posted unless the row
						// was being removed anyway.
						if ( RcdFound12 != 0 )
						{
							if ( ( Gxremove31 != 0 ) && ( nRcdExists_12 != 0 ) )
							{
								Gx_mode = "DLT";
								Delete3P12( ) ;
							}
							else
							{
								if ( ( nIsMod_12 != 0 ) && ( nRcdExists_12 != 0 ) )
								{
									Gx_mode = "UPD";
									Update3P12( ) ;
								}
							}
						}
						else
						{
							if ( Gxremove31 == 0 )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
								AnyError = 1;
								GX_FocusControl = edtCaeCod_Internalname;
							}
						}
					}
				}
				// Every row, processed or skipped, writes its values, Z snapshot and flags back
				// into the posted values, suffixed by sGXsfl_31_idx. The next postback therefore
				// compares against the same snapshot. NToC width 3 with 0 decimals turns 7 into a
				// padded "7", which LTrim then strips.
				ChangePostValue( chkavGxremove31_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxremove31), 1, 0, ",", "")) ) ;
				ChangePostValue( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A145CaeCod), 3, 0, ",", "")) ) ;
				ChangePostValue( edtCaeNom_Internalname, StringUtil.RTrim( A146CaeNom)) ;
				ChangePostValue( edtTreQtdTipD_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A141TreQtd), 5, 0, ",", "")) ) ;
				ChangePostValue( edtTreQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A140TreQtd), 3, 0, ",", "")) ) ;
				ChangePostValue( cmbTreTipPraz_Internalname, StringUtil.RTrim( A882TreTip)) ;
				ChangePostValue( edtTreHorMaxi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A884TreHor), 2, 0, ",", "")) ) ;
				ChangePostValue( edtTreMinMaxi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A883TreMin), 2, 0, ",", "")) ) ;
				ChangePostValue( edtTreQtdSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A143TreQtd), 4, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z145CaeCod_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145CaeCod), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z882TreTip_"+sGXsfl_31_idx, StringUtil.RTrim( Z882TreTip)) ;
				ChangePostValue( "ZT_Z883TreMin_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z883TreMin), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z140TreQtd_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z140TreQtd), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z141TreQtd_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141TreQtd), 5, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z142TreCam_"+sGXsfl_31_idx, StringUtil.RTrim( Z142TreCam)) ;
				ChangePostValue( "ZT_Z143TreQtd_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z143TreQtd), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z884TreHor_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z884TreHor), 2, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_12_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_12), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_12_"+sGXsfl_31_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_12), 4, 0, ",", ""))) ;
				if ( nIsMod_12 != 0 )
				{
					ChangePostValue( "CAECOD_"+sGXsfl_31_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Runs after the last row so the shared child fields do not carry the final row's
			// values forward.
			InitAll3P12( ) ;
			if ( AnyError != 0 )
			{
			}
		}

		/// <summary>
		/// The child loop sets Gx_mode to INS, UPD or DLT per row. Restoring the parent mode
		/// matters because EndLevel3P11 tests it to decide whether to close cursor 3.
		/// </summary>
		protected void ProcessLevel3P11( )
		{
			/* Save parent mode. */
			sMode11 = Gx_mode;
			ProcessNestedLevel3P12( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode11;
		}

		/// <summary>
		/// Cursors 4, 1, 0 and 2 are closed on both paths before the commit or rollback under
		/// "TImt033". trnEnded is set only after a commit, and wjLoc is cleared only when there is
		/// an error.
		/// </summary>
		protected void EndLevel3P11( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(3);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3P11( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(4);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(2);
				context.CommitDataStores( "TImt033");
				if ( AnyError == 0 )
				{
					ConfirmValues3P0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(4);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(2);
				context.RollbackDataStores( "TImt033");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// Cursor 15 takes no parameters. RcdFound11 is set to 1 and the key copied only when a row
		/// is returned; otherwise A144TiuCod keeps its old value.
		/// </summary>
		protected void ScanStart3P11( )
		{
			/* Using cursor T003P17 */
			pr_default.execute(15);
			RcdFound11 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound11 = 1;
				A144TiuCod = T003P17_A144TiuCod[0];
				n144TiuCod = T003P17_n144TiuCod[0];
			}
		}

		protected void ScanNext3P11( )
		{
			pr_default.readNext(15);
			RcdFound11 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound11 = 1;
				A144TiuCod = T003P17_A144TiuCod[0];
				n144TiuCod = T003P17_n144TiuCod[0];
			}
		}

		protected void ScanEnd3P11( )
		{
			pr_default.close(15);
		}

		protected void AfterConfirm3P11( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert3P11( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate3P11( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete3P11( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete3P11( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate3P11( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Fills the child Z snapshot used by CheckOptimisticConcurrency3P12. With GX_JID 10 or 0,
		/// outside INS it copies from the T003P3 buffers and in INS from the current A fields. With
		/// -10 it copies every A field, including both keys, which Load3P12 uses right after
		/// filling them from T003P18.
		/// </summary>
		protected void ZM3P12( int GX_JID )
		{
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
				{
					Z882TreTip = T003P3_A882TreTip[0];
					Z883TreMin = T003P3_A883TreMin[0];
					Z140TreQtd = T003P3_A140TreQtd[0];
					Z141TreQtd = T003P3_A141TreQtd[0];
					Z142TreCam = T003P3_A142TreCam[0];
					Z143TreQtd = T003P3_A143TreQtd[0];
					Z884TreHor = T003P3_A884TreHor[0];
				}
				else
				{
					Z882TreTip = A882TreTip;
					Z883TreMin = A883TreMin;
					Z140TreQtd = A140TreQtd;
					Z141TreQtd = A141TreQtd;
					Z142TreCam = A142TreCam;
					Z143TreQtd = A143TreQtd;
					Z884TreHor = A884TreHor;
				}
			}
			if ( GX_JID == -10 )
			{
				Z144TiuCod = A144TiuCod;
				Z882TreTip = A882TreTip;
				Z883TreMin = A883TreMin;
				Z140TreQtd = A140TreQtd;
				Z141TreQtd = A141TreQtd;
				Z142TreCam = A142TreCam;
				Z143TreQtd = A143TreQtd;
				Z884TreHor = A884TreHor;
				Z145CaeCod = A145CaeCod;
			}
		}

		protected void standaloneNotModal3P12( )
		{
		}

		/// <summary>
		/// In INS mode, and only when Gx_BScreen is 0, a blank A882TreTip defaults to "D".
		/// A883TreMin stays 0 but its null flag is cleared, so 0 is stored as a value rather than
		/// null. A145CaeCod is editable only in INS, since together with A144TiuCod it locates the
		/// row.
		/// </summary>
		protected void standaloneModal3P12( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp("", StringUtil.RTrim( A882TreTip)) == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A882TreTip = "D";
				n882TreTip = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A883TreMin == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A883TreMin = 0;
				n883TreMin = false;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCaeCod_Enabled = 0;
			}
			else
			{
				edtCaeCod_Enabled = 1;
			}
		}

		/// <summary>
		/// Cursor 16 reads by both keys and copies every value with its null flag, then snapshots
		/// the result into Z. On no row, neither the fields nor RcdFound12 change here, but
		/// OnLoadActions3P12 still runs.
		/// </summary>
		protected void Load3P12( )
		{
			/* Using cursor T003P18 */
			pr_default.execute(16, new Object[] {n144TiuCod, A144TiuCod, A145CaeCod});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound12 = 1;
				A882TreTip = T003P18_A882TreTip[0];
				n882TreTip = T003P18_n882TreTip[0];
				A883TreMin = T003P18_A883TreMin[0];
				n883TreMin = T003P18_n883TreMin[0];
				A146CaeNom = T003P18_A146CaeNom[0];
				n146CaeNom = T003P18_n146CaeNom[0];
				A140TreQtd = T003P18_A140TreQtd[0];
				n140TreQtd = T003P18_n140TreQtd[0];
				A141TreQtd = T003P18_A141TreQtd[0];
				n141TreQtd = T003P18_n141TreQtd[0];
				A142TreCam = T003P18_A142TreCam[0];
				n142TreCam = T003P18_n142TreCam[0];
				A143TreQtd = T003P18_A143TreQtd[0];
				n143TreQtd = T003P18_n143TreQtd[0];
				A884TreHor = T003P18_A884TreHor[0];
				n884TreHor = T003P18_n884TreHor[0];
				ZM3P12( -10) ;
			}
			pr_default.close(16);
			OnLoadActions3P12( ) ;
		}

		protected void OnLoadActions3P12( )
		{
		}

		/// <summary>
		/// Gx_BScreen is set to 1 around standaloneModal3P12 so the INS defaults are not re-applied
		/// during validation. Every check runs even after an earlier failure, so all messages
		/// appear together. The quantity rule passes when A141TreQtd is at most the parent's
		/// A139TiuQtd or when that value is 99. For example, parent 10 and child 12 fails, while
		/// parent 99 and child 500 passes.
		/// </summary>
		protected void CheckExtendedTable3P12( )
		{
			Gx_BScreen = 1;
			standaloneModal3P12( ) ;
			Gx_BScreen = 0;
			if ( ! ( ( A141TreQtd <= A139TiuQtd ) || ( A139TiuQtd == 99 ) ) )
			{
				GX_msglist.addItem("Quantidade superior a quantidade máxima", 1);
				AnyError = 1;
			}
			/* Using cursor T003P4 */
			pr_default.execute(2, new Object[] {A145CaeCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1);
				AnyError = 1;
				GX_FocusControl = edtCaeCod_Internalname;
			}
			A146CaeNom = T003P4_A146CaeNom[0];
			n146CaeNom = T003P4_n146CaeNom[0];
			pr_default.close(2);
			// Hour and minute are tested only against 23 and 59, so 24 or 60 fails. Gx_BScreen is
			// left at 1 when the method returns.
			if ( ! ( A884TreHor <= 23 ) )
			{
				GX_msglist.addItem("Hora máxima deve estar entre 0 e 23", 1);
				AnyError = 1;
			}
			if ( ! ( A883TreMin <= 59 ) )
			{
				GX_msglist.addItem("Minuto máximo deve estar entre 0 e 59", 1);
				AnyError = 1;
			}
			Gx_BScreen = 1;
		}

		protected void CloseExtendedTableCursors3P12( )
		{
			pr_default.close(2);
		}

		protected void enableDisable3P12( )
		{
		}

		/// <summary>
		/// Answers a lookup by A145CaeCod with script text instead of a page. A found name "X"
		/// produces new Array( new Array("X")), and a missing one gets ,101 appended before the
		/// closing parenthesis. The no-cache headers keep each lookup fresh.
		/// </summary>
		protected void gxLoad_11( short A145CaeCod )
		{
			/* Using cursor T003P19 */
			pr_default.execute(17, new Object[] {A145CaeCod});
			if ( (pr_default.getStatus(17) == 101) )
			{
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1);
				AnyError = 1;
				GX_FocusControl = edtCaeCod_Internalname;
			}
			A146CaeNom = T003P19_A146CaeNom[0];
			n146CaeNom = T003P19_n146CaeNom[0];
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "pragma", "no-cache");
			context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
			wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A146CaeNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(17) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(17);
		}

		/// <summary>
		/// Only checks that the pair of keys exists and sets RcdFound12 to 1 or 0, without copying
		/// any column.
		/// </summary>
		protected void GetKey3P12( )
		{
			/* Using cursor T003P20 */
			pr_default.execute(18, new Object[] {n144TiuCod, A144TiuCod, A145CaeCod});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound12 = 1;
			}
			else
			{
				RcdFound12 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// When the row exists, ZM3P12(10) snapshots from the cursor buffers before the A fields
		/// are overwritten. The mode is switched to DSP so standaloneModal3P12 disables A145CaeCod
		/// and applies no INS defaults. Load3P12 then re-reads the row through cursor 16, which
		/// also fills A146CaeNom, and takes a new snapshot. Gx_mode is restored on both paths.
		/// </summary>
		protected void getByPrimaryKey3P12( )
		{
			/* Using cursor T003P3 */
			pr_default.execute(1, new Object[] {n144TiuCod, A144TiuCod, A145CaeCod});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM3P12( 10) ;
				RcdFound12 = 1;
				InitializeNonKey3P12( ) ;
				A882TreTip = T003P3_A882TreTip[0];
				n882TreTip = T003P3_n882TreTip[0];
				A883TreMin = T003P3_A883TreMin[0];
				n883TreMin = T003P3_n883TreMin[0];
				A140TreQtd = T003P3_A140TreQtd[0];
				n140TreQtd = T003P3_n140TreQtd[0];
				A141TreQtd = T003P3_A141TreQtd[0];
				n141TreQtd = T003P3_n141TreQtd[0];
				A142TreCam = T003P3_A142TreCam[0];
				n142TreCam = T003P3_n142TreCam[0];
				A143TreQtd = T003P3_A143TreQtd[0];
				n143TreQtd = T003P3_n143TreQtd[0];
				A884TreHor = T003P3_A884TreHor[0];
				n884TreHor = T003P3_n884TreHor[0];
				A145CaeCod = T003P3_A145CaeCod[0];
				Z144TiuCod = A144TiuCod;
				Z145CaeCod = A145CaeCod;
				sMode12 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3P12( ) ;
				Load3P12( ) ;
				Gx_mode = sMode12;
			}
			else
			{
				RcdFound12 = 0;
				InitializeNonKey3P12( ) ;
				sMode12 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3P12( ) ;
				Gx_mode = sMode12;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside INS mode this re-reads the child row through cursor 0. Status 103 posts a lock
		/// message. Otherwise the seven compared fields are split across two conditions joined by
		/// Gx_longc, and status 101 or any difference posts waschg. Cursor 0 is left open here and
		/// closed by EndLevel3P11.
		/// </summary>
		protected void CheckOptimisticConcurrency3P12( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T003P2 */
				pr_default.execute(0, new Object[] {n144TiuCod, A144TiuCod, A145CaeCod});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("lock", new Object[] {"ABT017"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z882TreTip, T003P2_A882TreTip[0]) != 0 ) || ( Z883TreMin != T003P2_A883TreMin[0] ) || ( Z140TreQtd != T003P2_A140TreQtd[0] ) || ( Z141TreQtd != T003P2_A141TreQtd[0] ) || ( StringUtil.StrCmp(Z142TreCam, T003P2_A142TreCam[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z143TreQtd != T003P2_A143TreQtd[0] ) || ( Z884TreHor != T003P2_A884TreHor[0] ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new Object[] {"ABT017"}), "RecordWasChanged", 1);
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}
	}
}
