/*
 * Maintains rows keyed by the string A52UsbCod one at a time: it loads a row into the form, steps
 * to neighbouring keys, and routes Enter and Delete to insert, update or delete. Every navigation
 * button ends in getByPrimaryKey. That method copies the cursor row into the A-fields, mirrors
 * most of them to the client with AssignAttri, snapshots them into O-fields and records the loaded
 * key in Z52UsbCod. The buttons communicate through RcdFound19, Gx_mode and AnyError: a search or
 * move sets RcdFound19, the button derives the mode from it, and getByPrimaryKey refreshes the
 * form.
 */
using System;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Xml;

namespace GeneXus.Programs {
	public partial class tmit015 : GXDataArea, IRequiresSessionState {
		/// <summary>
		/// Loads the row whose key equals A52UsbCod through cursor 1 and sets RcdFound19 to 1 or 0.
		/// A row counts only when the status differs from 101 and the returned key matches exactly
		/// by StrCmp, so a cursor returning some other key is handled like no row. In both branches
		/// cursor 1 is closed at the end.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00473 */
			pr_default.execute(1, new Object[] {A52UsbCod});
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00473_A52UsbCod[0], A52UsbCod) == 0 ) )
			{
				ZM4719( 73) ;
				RcdFound19 = 1 ;
				// Values assigned without a following AssignAttri, such as A56UsbNomSemA here and
				// the A1000/A1020 pair below, stay on the server and are not pushed to the client
				// form.
				A56UsbNomSemA = T00473_A56UsbNomSemA[0] ;
				A997UsbDesEnde = T00473_A997UsbDesEnde[0] ;
				AssignAttri("", false, "A997UsbDesEnde", A997UsbDesEnde);
				A1006UsbNomBair = T00473_A1006UsbNomBair[0] ;
				AssignAttri("", false, "A1006UsbNomBair", A1006UsbNomBair);
				A1094UsbDscComp = T00473_A1094UsbDscComp[0] ;
				AssignAttri("", false, "A1094UsbDscComp", A1094UsbDscComp);
				n1094UsbDscComp = T00473_n1094UsbDscComp[0] ;
				A1007UsbNomCida = T00473_A1007UsbNomCida[0] ;
				AssignAttri("", false, "A1007UsbNomCida", A1007UsbNomCida);
				A1001UsbDesUF = T00473_A1001UsbDesUF[0] ;
				AssignAttri("", false, "A1001UsbDesUF", A1001UsbDesUF);
				A1009UsbNomPais = T00473_A1009UsbNomPais[0] ;
				AssignAttri("", false, "A1009UsbNomPais", A1009UsbNomPais);
				A888UsbNom = T00473_A888UsbNom[0] ;
				AssignAttri("", false, "A888UsbNom", A888UsbNom);
				A992UsbDatNasc = T00473_A992UsbDatNasc[0] ;
				// Dates are sent to the client as text formatted with the "99/99/9999" picture
				// rather than as raw values.
				AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
				A1005UsbIndSexo = T00473_A1005UsbIndSexo[0] ;
				AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
				A991UsbDatCada = T00473_A991UsbDatCada[0] ;
				AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
				A1011UsbNroCep = T00473_A1011UsbNroCep[0] ;
				AssignAttri("", false, "A1011UsbNroCep", A1011UsbNroCep);
				A1013UsbNroFone = T00473_A1013UsbNroFone[0] ;
				AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
				A998UsbDesLoca = T00473_A998UsbDesLoca[0] ;
				AssignAttri("", false, "A998UsbDesLoca", A998UsbDesLoca);
				A1014UsbNroFonT = T00473_A1014UsbNroFonT[0] ;
				AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
				A1017UsbNroRama = T00473_A1017UsbNroRama[0] ;
				AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
				A1004UsbIndAtiv = T00473_A1004UsbIndAtiv[0] ;
				AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
				A996UsbDatVali = T00473_A996UsbDatVali[0] ;
				AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
				A999UsbDesObse = T00473_A999UsbDesObse[0] ;
				AssignAttri("", false, "A999UsbDesObse", A999UsbDesObse);
				A1021UsbVerCart = T00473_A1021UsbVerCart[0] ;
				A1012UsbNroDigV = T00473_A1012UsbNroDigV[0] ;
				A1019UsbTurma = T00473_A1019UsbTurma[0] ;
				AssignAttri("", false, "A1019UsbTurma", A1019UsbTurma);
				A995UsbDatUltI = T00473_A995UsbDatUltI[0] ;
				AssignAttri("", false, "A995UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
				A1008UsbNomFoto = T00473_A1008UsbNomFoto[0] ;
				AssignAttri("", false, "A1008UsbNomFoto", A1008UsbNomFoto);
				A1003UsbEndElet = T00473_A1003UsbEndElet[0] ;
				AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
				A1000UsbDesSenh = T00473_A1000UsbDesSenh[0] ;
				A994UsbDatSusp = T00473_A994UsbDatSusp[0] ;
				AssignAttri("", false, "A994UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
				A53SetCod = T00473_A53SetCod[0] ;
				// Numeric values are sent as left-trimmed text with a fixed width and zero
				// decimals: 6 digits for A53SetCod, 15 for A58UsbNroCPF, 5 for A54LtrNro and 4 for
				// A55SltNro.
				AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
				n53SetCod = T00473_n53SetCod[0] ;
				A993UsbDatReno = T00473_A993UsbDatReno[0] ;
				AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
				A990UsbDatAtua = T00473_A990UsbDatAtua[0] ;
				AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
				A1010UsbNroCelu = T00473_A1010UsbNroCelu[0] ;
				AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
				A1015UsbNroIden = T00473_A1015UsbNroIden[0] ;
				AssignAttri("", false, "A1015UsbNroIden", A1015UsbNroIden);
				A1002UsbDscOrga = T00473_A1002UsbDscOrga[0] ;
				AssignAttri("", false, "A1002UsbDscOrga", A1002UsbDscOrga);
				A58UsbNroCPF = T00473_A58UsbNroCPF[0] ;
				AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
				A1016UsbNroPIS = T00473_A1016UsbNroPIS[0] ;
				AssignAttri("", false, "A1016UsbNroPIS", A1016UsbNroPIS);
				A1020UsbValSenh = T00473_A1020UsbValSenh[0] ;
				A1095UsbNomPai = T00473_A1095UsbNomPai[0] ;
				AssignAttri("", false, "A1095UsbNomPai", A1095UsbNomPai);
				n1095UsbNomPai = T00473_n1095UsbNomPai[0] ;
				A1096UsbNomMae = T00473_A1096UsbNomMae[0] ;
				AssignAttri("", false, "A1096UsbNomMae", A1096UsbNomMae);
				n1096UsbNomMae = T00473_n1096UsbNomMae[0] ;
				A1097UsbNomConj = T00473_A1097UsbNomConj[0] ;
				AssignAttri("", false, "A1097UsbNomConj", A1097UsbNomConj);
				n1097UsbNomConj = T00473_n1097UsbNomConj[0] ;
				A1108UsbNroUnid = T00473_A1108UsbNroUnid[0] ;
				n1108UsbNroUnid = T00473_n1108UsbNroUnid[0] ;
				A989UsbCampo1L = T00473_A989UsbCampo1L[0] ;
				A51TiuCod = T00473_A51TiuCod[0] ;
				AssignAttri("", false, "A51TiuCod", A51TiuCod);
				A54LtrNro = T00473_A54LtrNro[0] ;
				AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
				n54LtrNro = T00473_n54LtrNro[0] ;
				A55SltNro = T00473_A55SltNro[0] ;
				AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
				n55SltNro = T00473_n55SltNro[0] ;
				// From here each loaded value is copied into its O-prefixed twin, giving a
				// snapshot of the row as read, and the same value is pushed to the client a second
				// time.
				O51TiuCod = A51TiuCod ;
				AssignAttri("", false, "A51TiuCod", A51TiuCod);
				O888UsbNom = A888UsbNom ;
				AssignAttri("", false, "A888UsbNom", A888UsbNom);
				O996UsbDatVali = A996UsbDatVali ;
				AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
				O1004UsbIndAtiv = A1004UsbIndAtiv ;
				AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
				O1003UsbEndElet = A1003UsbEndElet ;
				AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
				O53SetCod = A53SetCod ;
				n53SetCod = false ;
				AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
				O997UsbDesEnde = A997UsbDesEnde ;
				AssignAttri("", false, "A997UsbDesEnde", A997UsbDesEnde);
				O1019UsbTurma = A1019UsbTurma ;
				AssignAttri("", false, "A1019UsbTurma", A1019UsbTurma);
				O58UsbNroCPF = A58UsbNroCPF ;
				AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
				O1005UsbIndSexo = A1005UsbIndSexo ;
				AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
				O1008UsbNomFoto = A1008UsbNomFoto ;
				AssignAttri("", false, "A1008UsbNomFoto", A1008UsbNomFoto);
				O1095UsbNomPai = A1095UsbNomPai ;
				n1095UsbNomPai = false ;
				AssignAttri("", false, "A1095UsbNomPai", A1095UsbNomPai);
				O1096UsbNomMae = A1096UsbNomMae ;
				n1096UsbNomMae = false ;
				AssignAttri("", false, "A1096UsbNomMae", A1096UsbNomMae);
				O1097UsbNomConj = A1097UsbNomConj ;
				n1097UsbNomConj = false ;
				AssignAttri("", false, "A1097UsbNomConj", A1097UsbNomConj);
				O992UsbDatNasc = A992UsbDatNasc ;
				AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
				O1015UsbNroIden = A1015UsbNroIden ;
				AssignAttri("", false, "A1015UsbNroIden", A1015UsbNroIden);
				O1002UsbDscOrga = A1002UsbDscOrga ;
				AssignAttri("", false, "A1002UsbDscOrga", A1002UsbDscOrga);
				O1016UsbNroPIS = A1016UsbNroPIS ;
				AssignAttri("", false, "A1016UsbNroPIS", A1016UsbNroPIS);
				O999UsbDesObse = A999UsbDesObse ;
				AssignAttri("", false, "A999UsbDesObse", A999UsbDesObse);
				O1013UsbNroFone = A1013UsbNroFone ;
				AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
				O1010UsbNroCelu = A1010UsbNroCelu ;
				AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
				O1011UsbNroCep = A1011UsbNroCep ;
				AssignAttri("", false, "A1011UsbNroCep", A1011UsbNroCep);
				O1006UsbNomBair = A1006UsbNomBair ;
				AssignAttri("", false, "A1006UsbNomBair", A1006UsbNomBair);
				O1094UsbDscComp = A1094UsbDscComp ;
				n1094UsbDscComp = false ;
				AssignAttri("", false, "A1094UsbDscComp", A1094UsbDscComp);
				O1007UsbNomCida = A1007UsbNomCida ;
				AssignAttri("", false, "A1007UsbNomCida", A1007UsbNomCida);
				O1001UsbDesUF = A1001UsbDesUF ;
				AssignAttri("", false, "A1001UsbDesUF", A1001UsbDesUF);
				O1009UsbNomPais = A1009UsbNomPais ;
				AssignAttri("", false, "A1009UsbNomPais", A1009UsbNomPais);
				O54LtrNro = A54LtrNro ;
				n54LtrNro = false ;
				AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
				O55SltNro = A55SltNro ;
				n55SltNro = false ;
				AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
				O1014UsbNroFonT = A1014UsbNroFonT ;
				AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
				O1017UsbNroRama = A1017UsbNroRama ;
				AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
				O998UsbDesLoca = A998UsbDesLoca ;
				AssignAttri("", false, "A998UsbDesLoca", A998UsbDesLoca);
				O991UsbDatCada = A991UsbDatCada ;
				AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
				O993UsbDatReno = A993UsbDatReno ;
				AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
				// Z52UsbCod remembers which key is actually loaded; btn_enter and btn_delete
				// reject an action when A52UsbCod no longer equals it.
				Z52UsbCod = A52UsbCod ;
				// Gx_mode is switched to "DSP" only around standaloneModal and Load4719 and then
				// restored from sMode19, so the caller's INS or UPD mode survives the load.
				sMode19 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load4719( ) ;
				// If Load4719 raises an error the row is discarded: RcdFound19 drops to 0 and the
				// non-key fields are reset, so callers see the same state as for a missing key.
				if ( AnyError == 1 )
				{
					RcdFound19 = 0;
					InitializeNonKey4719( ) ;
				}
				Gx_mode = sMode19;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No matching row: non-key fields are reset while A52UsbCod keeps the typed value,
				// and standaloneModal still runs under "DSP" exactly as in the found branch.
				RcdFound19 = 0;
				InitializeNonKey4719( ) ;
				sMode19 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode19;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode from RcdFound19 as left by GetKey4719: 0 gives "INS", anything else
		/// "UPD". The row is then reloaded by getByPrimaryKey, which sets RcdFound19 again from its
		/// own lookup.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4719( ) ;
			if ( RcdFound19 == 0 )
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
		/// Finds the key after A52UsbCod with cursor 10. Rows equal to the current key are skipped,
		/// and the first remaining row is accepted only if its key compares greater; for current
		/// "B" and rows "B", "C" the loop skips "B" and A52UsbCod becomes "C". When nothing
		/// qualifies, RcdFound19 stays 0 and A52UsbCod is left unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound19 = 0;
			/* Using cursor T004712 */
			pr_default.execute(10, new Object[] {A52UsbCod});
			if ( (pr_default.getStatus(10) != 101) )
			{
				while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T004712_A52UsbCod[0], A52UsbCod) == 0 ) )
				{
					pr_default.readNext(10);
				}
				if ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T004712_A52UsbCod[0], A52UsbCod) > 0 ) )
				{
					A52UsbCod = T004712_A52UsbCod[0];
					AssignAttri("", false, "A52UsbCod", A52UsbCod);
					RcdFound19 = 1;
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Mirror of move_next using cursor 11: after skipping equal keys, the first row is
		/// accepted only if its key compares less than the current one, so from "C" over rows "C",
		/// "B" it moves to "B".
		/// </summary>
		protected void move_previous( )
		{
			RcdFound19 = 0;
			/* Using cursor T004713 */
			pr_default.execute(11, new Object[] {A52UsbCod});
			if ( (pr_default.getStatus(11) != 101) )
			{
				while ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(T004713_A52UsbCod[0], A52UsbCod) == 0 ) )
				{
					pr_default.readNext(11);
				}
				if ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(T004713_A52UsbCod[0], A52UsbCod) < 0 ) )
				{
					A52UsbCod = T004713_A52UsbCod[0];
					AssignAttri("", false, "A52UsbCod", A52UsbCod);
					RcdFound19 = 1;
				}
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Handles Enter: nKeyPressed is set to 1 (the navigation buttons use 2), GetKey4719
		/// refreshes RcdFound19, and the branches below pick insert, update or delete. AfterTrn
		/// runs at the end on every path.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey4719( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtUsbNom_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert4719( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound19 == 1 )
				{
					// The row exists but the key field differs from the loaded key Z52UsbCod,
					// meaning the key was changed without fetching it; GXM_getbeforeupd is raised
					// instead of updating a row that was never loaded.
					if ( StringUtil.StrCmp(A52UsbCod, Z52UsbCod) != 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "USBCOD");
						AnyError = 1;
						GX_FocusControl = edtUsbCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtUsbNom_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Update4719( ) ;
						GX_FocusControl = edtUsbNom_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row exists for the key; a key that differs from the loaded one is taken
					// as a new record and inserted.
					if ( StringUtil.StrCmp(A52UsbCod, Z52UsbCod) != 0 )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtUsbNom_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert4719( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Same key as the loaded record, no row any more, and the mode is "UPD":
						// the record disappeared after it was loaded, so GXM_recdeleted is
						// reported instead of inserting it again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "USBCOD");
							AnyError = 1;
							GX_FocusControl = edtUsbCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Same key and no row outside update mode is treated as an insert.
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GX_FocusControl = edtUsbNom_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							/* Insert record */
							Insert4719( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only the loaded record: if A52UsbCod differs from Z52UsbCod the request fails
		/// with GXM_getbeforedlt. After a failure the mode is forced back to "UPD"; after success
		/// getByPrimaryKey reloads by the same key so the form reflects the result. Open cursors
		/// are closed in both cases.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A52UsbCod, Z52UsbCod) != 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtUsbNom_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				getByPrimaryKey( ) ;
			}
			/* Stop Cursors */
			CloseOpenCursors();
		}

		/// <summary>
		/// Fetches by the typed key. nKeyPressed becomes 2 and IsConfirmed is reset to 0 and sent
		/// to the client before the lookup.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			// getEqualNoModal has already chosen "INS" for an absent key, so GXM_keynfound is
			// reported while the form stays in insert mode for that key.
			if ( RcdFound19 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GX_FocusControl = edtUsbNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Jumps to the first row found by ScanStart4719. An empty result gives the GXM_norectobrow
		/// notice with severity 0, unlike the severity-1 errors, and leaves the mode alone;
		/// otherwise the mode becomes "UPD". The scan is ended before getByPrimaryKey loads the
		/// full row by the key in A52UsbCod.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart4719( ) ;
			if ( RcdFound19 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsbNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd4719( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// When move_previous finds nothing, A52UsbCod is unchanged, so getByPrimaryKey simply
		/// reloads the current record after the GXM_norectobrow notice.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			if ( RcdFound19 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsbNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same flow as btn_previous but moving forward through move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_next( ) ;
			if ( RcdFound19 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsbNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last row by starting a scan and calling ScanNext4719 until RcdFound19 drops
		/// to 0, then loads by whatever key the scan left in A52UsbCod. The loop steps over every
		/// row, so its cost grows with the number of rows.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart4719( ) ;
			if ( RcdFound19 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				while ( RcdFound19 != 0 )
				{
					ScanNext4719( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtUsbNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd4719( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Behaves like getEqualNoModal alone: the mode follows whether the key exists and the row
		/// is loaded, with no message for a missing key and no reset of nKeyPressed or IsConfirmed.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}


	}

}
