/*
 * Handles the subfield level of a dictionary record: deleting one subfield row through a chain of
 * checks, scanning the subfield rows under a parent key, enforcing confirm rules, and naming the
 * controls of each grid row. Delete runs its steps in order, and each later step runs only while
 * AnyError is still 0. The scan methods share cursor 18 and must be called as start, then next
 * repeatedly, then end, with RcdFound107 telling whether the last fetch produced a row.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		protected void Delete36107( )
		{
			// The mode is set to DLT before the checks so that IsDlt in AfterConfirm36107 treats
			// this as a delete.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate36107( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency36107( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls36107( ) ;
				AfterConfirm36107( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete36107( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T003620 */
						pr_default.execute(17, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
						pr_default.close(17);
						// Marks MAT002 as updated in the smart cache after the delete cursor runs.
						dsDefault.SmartCacheProvider.SetUpdated("MAT002");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel36107 runs under DLT mode, and the mode value saved here is put back after
			// it.
			sMode107 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel36107( ) ;
			Gx_mode = sMode107;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls36107( )
		{
			standaloneModal36107( ) ;
		}

		protected void EndLevel36107( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			// On error, wjLoc and nUserReturn are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		public void ScanStart36107( )
		{
			// Opens cursor 18 for the subfields of one parent key; any status other than 101
			// counts as a fetched row, whose sequence is copied into A202DisNroSequ.
			pr_default.execute(18, new Object[] {A198DicTipMate, A199DicNroSequ});
			RcdFound107 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound107 = 1;
				A202DisNroSequ = T003620_A202DisNroSequ[0];
			}
		}

		protected void ScanNext36107( )
		{
			// Advances the same cursor, so ScanStart36107 must have run first; RcdFound107 drops
			// to 0 at the end of the rows.
			pr_default.readNext(18);
			RcdFound107 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound107 = 1;
				A202DisNroSequ = T003620_A202DisNroSequ[0];
			}
		}

		protected void ScanEnd36107( )
		{
			pr_default.close(18);
		}

		protected void AfterConfirm36107( )
		{
			/* After Confirm Rules */
			if ( ( ( StringUtil.StrCmp(A198DicTipMate, "GER") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "MNT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "AUT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "PPT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "APP") == 0 ) ) && IsIns( ) )
			{
				GX_msglist.addItem("Inclusão não permitida neste dicionário", 1, "");
				AnyError = 1;
			}
			else if ( ( ( StringUtil.StrCmp(A198DicTipMate, "GER") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "MNT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "AUT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "PPT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "APP") == 0 ) ) && IsDlt( ) )
			{
				GX_msglist.addItem("Eliminação não permitida neste dicionário", 1, "");
				AnyError = 1;
			}
			else if ( (0==A202DisNroSequ) )
			{
				GX_msglist.addItem("Informe o número de sequência do subcampo", 1, "");
				AnyError = 1;
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( A203DisCodSubc)) )
			{
				GX_msglist.addItem("Informe o código do subcampo ", 1, "");
				AnyError = 1;
			}
		}

		protected void BeforeInsert36107( )
		{
		}

		protected void BeforeUpdate36107( )
		{
		}

		protected void BeforeDelete36107( )
		{
			/* Before Delete Rules */
			new gravalog(context ).execute( AV27HstTipEntidade, A198DicTipMate, 0, AV7UsuCodCorr, "DEL", "Eliminou subcampo "+A201DicNroEtiq+A203DisCodSubc) ;
		}

		protected void BeforeComplete36107( )
		{
		}

		protected void BeforeValidate36107( )
		{
		}

		protected void DisableAttributes36107( )
		{
			// Makes every listed subfield control read-only.
			edtDisNroSequ_Enabled = 0;
			edtDisCodSubc_Enabled = 0;
			edtDisNomSubc_Enabled = 0;
			cmbDisIndAtiv.Enabled = 0;
			cmbDisIndRecu.Enabled = 0;
			cmbDisIndRest.Enabled = 0;
			cmbDisIndObri.Enabled = 0;
			cmbDisIndSubc.Enabled = 0;
			edtDisNroOrde_Enabled = 0;
			cmbDisTipEnti.Enabled = 0;
			cmbDisTipEntr.Enabled = 0;
		}

		protected void send_integrity_lvl_hashes36107( )
		{
		}
		protected void send_integrity_lvl_hashes36106( )
		{
		}
		protected void SubsflControlProps_88107( )
		{
			// Each row control gets the row suffix, so for row index 0007 the sequence field is
			// named DISNROSEQU_0007.
			edtavLinkinstrucoes_Internalname = "vLINKINSTRUCOES_"+sGXsfl_88_idx;
			edtDisNroSequ_Internalname = "DISNROSEQU_"+sGXsfl_88_idx;
			edtDisCodSubc_Internalname = "DISCODSUBC_"+sGXsfl_88_idx;
			edtDisNomSubc_Internalname = "DISNOMSUBC_"+sGXsfl_88_idx;
			cmbDisIndAtiv_Internalname = "DISINDATIV_"+sGXsfl_88_idx;
			edtavGrddscajuda_Internalname = "vGRDDSCAJUDA_"+sGXsfl_88_idx;
			cmbDisIndRecu_Internalname = "DISINDRECU_"+sGXsfl_88_idx;
			cmbDisIndRest_Internalname = "DISINDREST_"+sGXsfl_88_idx;
			cmbDisIndObri_Internalname = "DISINDOBRI_"+sGXsfl_88_idx;
			cmbDisIndSubc_Internalname = "DISINDSUBC_"+sGXsfl_88_idx;
			edtDisNroOrde_Internalname = "DISNROORDE_"+sGXsfl_88_idx;
			cmbDisTipEnti_Internalname = "DISTIPENTI_"+sGXsfl_88_idx;
			cmbDisTipEntr_Internalname = "DISTIPENTR_"+sGXsfl_88_idx;
		}

		protected void SubsflControlProps_fel_88107( )
		{
			// Same naming as SubsflControlProps_88107, but with the sGXsfl_88_fel_idx suffix.
			edtavLinkinstrucoes_Internalname = "vLINKINSTRUCOES_"+sGXsfl_88_fel_idx;
			edtDisNroSequ_Internalname = "DISNROSEQU_"+sGXsfl_88_fel_idx;
			edtDisCodSubc_Internalname = "DISCODSUBC_"+sGXsfl_88_fel_idx;
			edtDisNomSubc_Internalname = "DISNOMSUBC_"+sGXsfl_88_fel_idx;
			cmbDisIndAtiv_Internalname = "DISINDATIV_"+sGXsfl_88_fel_idx;
			edtavGrddscajuda_Internalname = "vGRDDSCAJUDA_"+sGXsfl_88_fel_idx;
			cmbDisIndRecu_Internalname = "DISINDRECU_"+sGXsfl_88_fel_idx;
			cmbDisIndRest_Internalname = "DISINDREST_"+sGXsfl_88_fel_idx;
			cmbDisIndObri_Internalname = "DISINDOBRI_"+sGXsfl_88_fel_idx;
			cmbDisIndSubc_Internalname = "DISINDSUBC_"+sGXsfl_88_fel_idx;
			edtDisNroOrde_Internalname = "DISNROORDE_"+sGXsfl_88_fel_idx;
			cmbDisTipEnti_Internalname = "DISTIPENTI_"+sGXsfl_88_fel_idx;
			cmbDisTipEntr_Internalname = "DISTIPENTR_"+sGXsfl_88_fel_idx;
		}

		protected void AddRow36107( )
		{
			// The counter is raised before the names are built, so the first row from 0 becomes 1
			// and its suffix "0001"; names are set before SendRow36107 so the row is sent with
			// them.
			nGXsfl_88_idx = (int)(nGXsfl_88_idx+1);
			sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
			SubsflControlProps_88107( ) ;
			SendRow36107( ) ;
		}
	}
}
