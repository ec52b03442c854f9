/*
 * Loads, navigates and saves one record of timt092, keyed by A290IaeTipInte, through pr_default
 * cursors. GetKey3W121 only tests whether the key exists, while getByPrimaryKey and Load3W121 copy
 * the row's columns into the A fields and push most of them to the page with AssignAttri.
 * move_next and move_previous change the key to a neighbouring one without loading the row.
 * ZM3W121 snapshots values into the Z fields, and btn_enter compares the key against that snapshot
 * to choose insert, update, delete or an error. Gx_mode ("INS", "UPD", "DSP") decides which
 * buttons standaloneModal enables, and getByPrimaryKey switches it to "DSP" temporarily and then
 * restores the caller's mode.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Mail;
using GeneXus.Mime.Message;
using GeneXus.Mime.Mail;
using GeneXus.XML;
using GeneXus.XMLSchema;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Reorg;
namespace GeneXus.Programs {
	public partial class timt092 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs gravaconfiguracaopadraobibliotecasvirtuais only when the key is 11 or 12, passing
		/// that same value. For any other key nothing runs and only the refusal message is queued.
		/// In both allowed branches the success message is queued as soon as execute returns.
		/// </summary>
		protected void E173W2 ()
		{
			if ( A290IaeTipInte == 11 )
			{
				new gravaconfiguracaopadraobibliotecasvirtuais(context ).execute(  11) ;
				GX_msglist.addItem("Processamento executado com sucesso ");
			}
			else if ( A290IaeTipInte == 12 )
			{
				new gravaconfiguracaopadraobibliotecasvirtuais(context ).execute(  12) ;
				GX_msglist.addItem("Processamento executado com sucesso ");
			}
			else
			{
				GX_msglist.addItem("Não liberado para este tipo de aplicação");
			}
		}

		/// <summary>
		/// Copies current values into the Z snapshot fields according to GX_JID; any value other
		/// than 24, 0 or -24 does nothing.
		/// </summary>
		protected void ZM3W121( short GX_JID )
		{
			if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
			{
				// For 24 or 0, the seventeen non-key columns are snapshotted. Outside insert mode
				// they come from cursor T003W3's buffer, which getByPrimaryKey has just filled
				// before calling this with 24. In insert mode they come from the A fields.
				if ( ! IsIns( ) )
				{
					Z1076IaeCampo1L = T003W3_A1076IaeCampo1L[0];
					Z1067IaeNomApli = T003W3_A1067IaeNomApli[0];
					Z1068IaeNomServ = T003W3_A1068IaeNomServ[0];
					Z1069IaeNroPort = T003W3_A1069IaeNroPort[0];
					Z1070IaeValBase = T003W3_A1070IaeValBase[0];
					Z1071IaeIndProt = T003W3_A1071IaeIndProt[0];
					Z1072IaeIndRequ = T003W3_A1072IaeIndRequ[0];
					Z1073IaeCodUsua = T003W3_A1073IaeCodUsua[0];
					Z1074IaeValSenh = T003W3_A1074IaeValSenh[0];
					Z1075IaeTipMeto = T003W3_A1075IaeTipMeto[0];
					Z1077IaeCampo2L = T003W3_A1077IaeCampo2L[0];
					Z1078IaeInd1Liv = T003W3_A1078IaeInd1Liv[0];
					Z1079IaeInd2Liv = T003W3_A1079IaeInd2Liv[0];
					Z1167IaeDscIden = T003W3_A1167IaeDscIden[0];
					Z1168IaeInd3Liv = T003W3_A1168IaeInd3Liv[0];
					Z1169IaeInd4Liv = T003W3_A1169IaeInd4Liv[0];
					Z1289IaeDscEnde = T003W3_A1289IaeDscEnde[0];
				}
				else
				{
					Z1076IaeCampo1L = A1076IaeCampo1L;
					Z1067IaeNomApli = A1067IaeNomApli;
					Z1068IaeNomServ = A1068IaeNomServ;
					Z1069IaeNroPort = A1069IaeNroPort;
					Z1070IaeValBase = A1070IaeValBase;
					Z1071IaeIndProt = A1071IaeIndProt;
					Z1072IaeIndRequ = A1072IaeIndRequ;
					Z1073IaeCodUsua = A1073IaeCodUsua;
					Z1074IaeValSenh = A1074IaeValSenh;
					Z1075IaeTipMeto = A1075IaeTipMeto;
					Z1077IaeCampo2L = A1077IaeCampo2L;
					Z1078IaeInd1Liv = A1078IaeInd1Liv;
					Z1079IaeInd2Liv = A1079IaeInd2Liv;
					Z1167IaeDscIden = A1167IaeDscIden;
					Z1168IaeInd3Liv = A1168IaeInd3Liv;
					Z1169IaeInd4Liv = A1169IaeInd4Liv;
					Z1289IaeDscEnde = A1289IaeDscEnde;
				}
			}
			// For -24, which Load3W121 passes after filling the A fields from T003W4, the A fields
			// are copied, and this branch is the only one that also copies the key into
			// Z290IaeTipInte.
			if ( GX_JID == -24 )
			{
				Z290IaeTipInte = A290IaeTipInte;
				Z1076IaeCampo1L = A1076IaeCampo1L;
				Z1067IaeNomApli = A1067IaeNomApli;
				Z1068IaeNomServ = A1068IaeNomServ;
				Z1069IaeNroPort = A1069IaeNroPort;
				Z1070IaeValBase = A1070IaeValBase;
				Z1071IaeIndProt = A1071IaeIndProt;
				Z1072IaeIndRequ = A1072IaeIndRequ;
				Z1073IaeCodUsua = A1073IaeCodUsua;
				Z1074IaeValSenh = A1074IaeValSenh;
				Z1075IaeTipMeto = A1075IaeTipMeto;
				Z1077IaeCampo2L = A1077IaeCampo2L;
				Z1078IaeInd1Liv = A1078IaeInd1Liv;
				Z1079IaeInd2Liv = A1079IaeInd2Liv;
				Z1167IaeDscIden = A1167IaeDscIden;
				Z1168IaeInd3Liv = A1168IaeInd3Liv;
				Z1169IaeInd4Liv = A1169IaeInd4Liv;
				Z1289IaeDscEnde = A1289IaeDscEnde;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen and derives A1278IaeDscTipo from the key. Each key from 1 to 14 has
		/// its own label, any key above 900 shares one label, and every other key (0, negatives, 15
		/// to 900) gets the fallback. For example, 950 gets the shared label and 500 the fallback.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// At 0, standaloneModal may apply its insert defaults; CheckExtendedTable3W121 sets it
			// to 1, which suppresses them.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			if ( A290IaeTipInte == 1 )
			{
				A1278IaeDscTipo = "Integração financeira";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 2 )
			{
				A1278IaeDscTipo = "LDAP";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 3 )
			{
				A1278IaeDscTipo = "E-MAIL";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 4 )
			{
				A1278IaeDscTipo = "OAI-PMH";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 5 )
			{
				A1278IaeDscTipo = "BV-Pearson";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 6 )
			{
				A1278IaeDscTipo = "FOTO-MENTOR";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 7 )
			{
				A1278IaeDscTipo = "Biblioteca A";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 8 )
			{
				A1278IaeDscTipo = "Saraiva Site";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 9 )
			{
				A1278IaeDscTipo = "Harvester";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 10 )
			{
				A1278IaeDscTipo = "Saraiva Item";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 11 )
			{
				A1278IaeDscTipo = "Minha biblioteca";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 12 )
			{
				A1278IaeDscTipo = "ProQuest";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 13 )
			{
				A1278IaeDscTipo = "SAC";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte == 14 )
			{
				A1278IaeDscTipo = "Whatsapp";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else if ( A290IaeTipInte > 900 )
			{
				A1278IaeDscTipo = "Rede MultiAcervo";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
			else
			{
				A1278IaeDscTipo = "Sem definição";
				AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
			}
		}

		/// <summary>
		/// Sets button enablement from the mode and, when inserting, fills blank flag fields with
		/// "N".
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( ) )
			{
				bttCabecalhoaplicacao_refresh_Enabled = 0;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			else
			{
				bttCabecalhoaplicacao_refresh_Enabled = 1;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			// A default applies only when inserting, the field is empty or all spaces after RTrim,
			// and Gx_BScreen is 0, so a value already typed is kept. The n flag is cleared
			// together with the value, as getByPrimaryKey does after reading a row. Only these
			// four fields get defaults; A1168IaeInd3Liv and A1169IaeInd4Liv get none.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1071IaeIndProt))) && ( Gx_BScreen == 0 ) )
			{
				A1071IaeIndProt = "N";
				n1071IaeIndProt = false;
				AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1072IaeIndRequ))) && ( Gx_BScreen == 0 ) )
			{
				A1072IaeIndRequ = "N";
				n1072IaeIndRequ = false;
				AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1078IaeInd1Liv))) && ( Gx_BScreen == 0 ) )
			{
				A1078IaeInd1Liv = "N";
				n1078IaeInd1Liv = false;
				AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1079IaeInd2Liv))) && ( Gx_BScreen == 0 ) )
			{
				A1079IaeInd2Liv = "N";
				n1079IaeInd2Liv = false;
				AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
			}
			// Delete is disabled only for the mode string "INS".
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtndeletar_Enabled = 0;
				AssignProp("", false, bttBtndeletar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtndeletar_Enabled), 5, 0), true);
			}
			else
			{
				bttBtndeletar_Enabled = 1;
				AssignProp("", false, bttBtndeletar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtndeletar_Enabled), 5, 0), true);
			}
			// Button1 is disabled only for "DSP". getByPrimaryKey sets "DSP" while it calls this
			// method, so the button states sent during a load are computed for "DSP", not for the
			// mode restored afterwards.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttButton1_Enabled = 0;
				AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
			}
			else
			{
				bttButton1_Enabled = 1;
				AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Reads the row for the current key through cursor slot 2 (T003W4). If a row is present,
		/// every non-key A field is filled along with its n flag, except A1289IaeDscEnde, which has
		/// none. All of them are pushed to the page except A1076IaeCampo1L, A1169IaeInd4Liv and
		/// A1289IaeDscEnde. The method then snapshots with ZM3W121(-24). If no row comes back,
		/// RcdFound121 and the A fields keep their previous values.
		/// </summary>
		protected void Load3W121( )
		{
			/* Using cursor T003W4 */
			pr_default.execute(2, new Object[] {A290IaeTipInte});
			// A status other than 101 is treated as a row being present; every cursor check in
			// this class uses the same test.
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound121 = 1;
				A1076IaeCampo1L = T003W4_A1076IaeCampo1L[0];
				n1076IaeCampo1L = T003W4_n1076IaeCampo1L[0];
				A1067IaeNomApli = T003W4_A1067IaeNomApli[0];
				AssignAttri("", false, "A1067IaeNomApli", A1067IaeNomApli);
				n1067IaeNomApli = T003W4_n1067IaeNomApli[0];
				A1068IaeNomServ = T003W4_A1068IaeNomServ[0];
				AssignAttri("", false, "A1068IaeNomServ", A1068IaeNomServ);
				n1068IaeNomServ = T003W4_n1068IaeNomServ[0];
				A1069IaeNroPort = T003W4_A1069IaeNroPort[0];
				AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0));
				n1069IaeNroPort = T003W4_n1069IaeNroPort[0];
				A1070IaeValBase = T003W4_A1070IaeValBase[0];
				AssignAttri("", false, "A1070IaeValBase", A1070IaeValBase);
				n1070IaeValBase = T003W4_n1070IaeValBase[0];
				A1071IaeIndProt = T003W4_A1071IaeIndProt[0];
				AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
				n1071IaeIndProt = T003W4_n1071IaeIndProt[0];
				A1072IaeIndRequ = T003W4_A1072IaeIndRequ[0];
				AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
				n1072IaeIndRequ = T003W4_n1072IaeIndRequ[0];
				A1073IaeCodUsua = T003W4_A1073IaeCodUsua[0];
				AssignAttri("", false, "A1073IaeCodUsua", A1073IaeCodUsua);
				n1073IaeCodUsua = T003W4_n1073IaeCodUsua[0];
				A1074IaeValSenh = T003W4_A1074IaeValSenh[0];
				AssignAttri("", false, "A1074IaeValSenh", A1074IaeValSenh);
				n1074IaeValSenh = T003W4_n1074IaeValSenh[0];
				A1075IaeTipMeto = T003W4_A1075IaeTipMeto[0];
				AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
				n1075IaeTipMeto = T003W4_n1075IaeTipMeto[0];
				A1077IaeCampo2L = T003W4_A1077IaeCampo2L[0];
				AssignAttri("", false, "A1077IaeCampo2L", A1077IaeCampo2L);
				n1077IaeCampo2L = T003W4_n1077IaeCampo2L[0];
				A1078IaeInd1Liv = T003W4_A1078IaeInd1Liv[0];
				AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
				n1078IaeInd1Liv = T003W4_n1078IaeInd1Liv[0];
				A1079IaeInd2Liv = T003W4_A1079IaeInd2Liv[0];
				AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
				n1079IaeInd2Liv = T003W4_n1079IaeInd2Liv[0];
				A1167IaeDscIden = T003W4_A1167IaeDscIden[0];
				AssignAttri("", false, "A1167IaeDscIden", A1167IaeDscIden);
				n1167IaeDscIden = T003W4_n1167IaeDscIden[0];
				A1168IaeInd3Liv = T003W4_A1168IaeInd3Liv[0];
				AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
				n1168IaeInd3Liv = T003W4_n1168IaeInd3Liv[0];
				A1169IaeInd4Liv = T003W4_A1169IaeInd4Liv[0];
				n1169IaeInd4Liv = T003W4_n1169IaeInd4Liv[0];
				A1289IaeDscEnde = T003W4_A1289IaeDscEnde[0];
				ZM3W121( -24) ;
			}
			// The cursor is closed before OnLoadActions3W121 runs, and that method has an empty
			// body.
			pr_default.close(2);
			OnLoadActions3W121( ) ;
		}

		protected void OnLoadActions3W121( )
		{
		}

		/// <summary>
		/// Clears nIsDirty_121 and reapplies standaloneModal with Gx_BScreen at 1, so the
		/// blank-flag defaults there are skipped and only button enablement is refreshed.
		/// </summary>
		protected void CheckExtendedTable3W121( )
		{
			nIsDirty_121 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors3W121( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists, through cursor slot 3 (T003W5), and sets RcdFound121
		/// to 1 or 0. No field is copied, which lets btn_enter and getEqualNoModal decide the mode
		/// before anything is loaded.
		/// </summary>
		protected void GetKey3W121( )
		{
			/* Using cursor T003W5 */
			pr_default.execute(3, new Object[] {A290IaeTipInte});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound121 = 1;
			}
			else
			{
				RcdFound121 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Reads the row through cursor slot 1 (T003W3). On success it snapshots the Z fields from
		/// the same buffer, copies the columns into the A fields, records the O values, and then
		/// reloads through Load3W121 under "DSP". On failure it sets RcdFound121 to 0, calls
		/// InitializeNonKey3W121 and still runs standaloneModal under "DSP". On both paths the
		/// caller's Gx_mode is restored at the end.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T003W3 */
			pr_default.execute(1, new Object[] {A290IaeTipInte});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM3W121( 24) ;
				RcdFound121 = 1;
				A1076IaeCampo1L = T003W3_A1076IaeCampo1L[0];
				n1076IaeCampo1L = T003W3_n1076IaeCampo1L[0];
				A1067IaeNomApli = T003W3_A1067IaeNomApli[0];
				AssignAttri("", false, "A1067IaeNomApli", A1067IaeNomApli);
				n1067IaeNomApli = T003W3_n1067IaeNomApli[0];
				A1068IaeNomServ = T003W3_A1068IaeNomServ[0];
				AssignAttri("", false, "A1068IaeNomServ", A1068IaeNomServ);
				n1068IaeNomServ = T003W3_n1068IaeNomServ[0];
				A1069IaeNroPort = T003W3_A1069IaeNroPort[0];
				AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0));
				n1069IaeNroPort = T003W3_n1069IaeNroPort[0];
				A1070IaeValBase = T003W3_A1070IaeValBase[0];
				AssignAttri("", false, "A1070IaeValBase", A1070IaeValBase);
				n1070IaeValBase = T003W3_n1070IaeValBase[0];
				A1071IaeIndProt = T003W3_A1071IaeIndProt[0];
				AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
				n1071IaeIndProt = T003W3_n1071IaeIndProt[0];
				A1072IaeIndRequ = T003W3_A1072IaeIndRequ[0];
				AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
				n1072IaeIndRequ = T003W3_n1072IaeIndRequ[0];
				A1073IaeCodUsua = T003W3_A1073IaeCodUsua[0];
				AssignAttri("", false, "A1073IaeCodUsua", A1073IaeCodUsua);
				n1073IaeCodUsua = T003W3_n1073IaeCodUsua[0];
				A1074IaeValSenh = T003W3_A1074IaeValSenh[0];
				AssignAttri("", false, "A1074IaeValSenh", A1074IaeValSenh);
				n1074IaeValSenh = T003W3_n1074IaeValSenh[0];
				A1075IaeTipMeto = T003W3_A1075IaeTipMeto[0];
				AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
				n1075IaeTipMeto = T003W3_n1075IaeTipMeto[0];
				A1077IaeCampo2L = T003W3_A1077IaeCampo2L[0];
				AssignAttri("", false, "A1077IaeCampo2L", A1077IaeCampo2L);
				n1077IaeCampo2L = T003W3_n1077IaeCampo2L[0];
				A1078IaeInd1Liv = T003W3_A1078IaeInd1Liv[0];
				AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
				n1078IaeInd1Liv = T003W3_n1078IaeInd1Liv[0];
				A1079IaeInd2Liv = T003W3_A1079IaeInd2Liv[0];
				AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
				n1079IaeInd2Liv = T003W3_n1079IaeInd2Liv[0];
				A1167IaeDscIden = T003W3_A1167IaeDscIden[0];
				AssignAttri("", false, "A1167IaeDscIden", A1167IaeDscIden);
				n1167IaeDscIden = T003W3_n1167IaeDscIden[0];
				A1168IaeInd3Liv = T003W3_A1168IaeInd3Liv[0];
				AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
				n1168IaeInd3Liv = T003W3_n1168IaeInd3Liv[0];
				A1169IaeInd4Liv = T003W3_A1169IaeInd4Liv[0];
				n1169IaeInd4Liv = T003W3_n1169IaeInd4Liv[0];
				A1289IaeDscEnde = T003W3_A1289IaeDscEnde[0];
				// The O fields keep each value as read, and the n flag is forced to false whatever
				// the cursor reported. A1076IaeCampo1L and A1169IaeInd4Liv keep the cursor's n
				// flag, and neither they nor A1289IaeDscEnde get an O copy.
				O1067IaeNomApli = A1067IaeNomApli;
				n1067IaeNomApli = false;
				AssignAttri("", false, "A1067IaeNomApli", A1067IaeNomApli);
				O1167IaeDscIden = A1167IaeDscIden;
				n1167IaeDscIden = false;
				AssignAttri("", false, "A1167IaeDscIden", A1167IaeDscIden);
				O1068IaeNomServ = A1068IaeNomServ;
				n1068IaeNomServ = false;
				AssignAttri("", false, "A1068IaeNomServ", A1068IaeNomServ);
				O1069IaeNroPort = A1069IaeNroPort;
				n1069IaeNroPort = false;
				AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0));
				O1070IaeValBase = A1070IaeValBase;
				n1070IaeValBase = false;
				AssignAttri("", false, "A1070IaeValBase", A1070IaeValBase);
				O1071IaeIndProt = A1071IaeIndProt;
				n1071IaeIndProt = false;
				AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
				O1072IaeIndRequ = A1072IaeIndRequ;
				n1072IaeIndRequ = false;
				AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
				O1073IaeCodUsua = A1073IaeCodUsua;
				n1073IaeCodUsua = false;
				AssignAttri("", false, "A1073IaeCodUsua", A1073IaeCodUsua);
				O1074IaeValSenh = A1074IaeValSenh;
				n1074IaeValSenh = false;
				AssignAttri("", false, "A1074IaeValSenh", A1074IaeValSenh);
				O1075IaeTipMeto = A1075IaeTipMeto;
				n1075IaeTipMeto = false;
				AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
				O1078IaeInd1Liv = A1078IaeInd1Liv;
				n1078IaeInd1Liv = false;
				AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
				O1079IaeInd2Liv = A1079IaeInd2Liv;
				n1079IaeInd2Liv = false;
				AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
				O1168IaeInd3Liv = A1168IaeInd3Liv;
				n1168IaeInd3Liv = false;
				AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
				O1077IaeCampo2L = A1077IaeCampo2L;
				n1077IaeCampo2L = false;
				AssignAttri("", false, "A1077IaeCampo2L", A1077IaeCampo2L);
				// Z290IaeTipInte now holds the loaded key, and btn_enter compares it with
				// A290IaeTipInte to detect that the user changed the key.
				Z290IaeTipInte = A290IaeTipInte;
				// sMode121 keeps the caller's mode so that it can be put back after the
				// display-mode steps.
				sMode121 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				// Load3W121 reads the same key again through T003W4 and overwrites the Z fields
				// through ZM3W121(-24).
				Load3W121( ) ;
				// If AnyError is 1 after the load, the record counts as not found and
				// InitializeNonKey3W121 runs before the mode is restored.
				if ( AnyError == 1 )
				{
					RcdFound121 = 0;
					InitializeNonKey3W121( ) ;
				}
				Gx_mode = sMode121;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound121 = 0;
				InitializeNonKey3W121( ) ;
				sMode121 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode121;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses "INS" when the key is absent and "UPD" when it is present, then loads through
		/// getByPrimaryKey, which puts that mode back when it finishes. For example, a key that is
		/// not in the table leaves Gx_mode at "INS" and RcdFound121 at 0, and InitializeNonKey3W121
		/// is called.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey3W121( ) ;
			if ( RcdFound121 == 0 )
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
		/// Advances the cursor past every row whose key equals the current one. A row is reported
		/// as found only if a different key follows. The cursor's ordering is defined by T003W6;
		/// this method sets RcdFound121 and the key but does not load the row.
		/// </summary>
		protected void move_next( )
		{
			RcdFound121 = 0;
			/* Using cursor T003W6 */
			pr_default.execute(4, new Object[] {A290IaeTipInte});
			if ( (pr_default.getStatus(4) != 101) )
			{
				// This loop skips rows that carry the current key itself. For example, if the
				// cursor yields 3 and then 5 while the key is 3, the 3 is skipped and the key
				// becomes 5. If it yields only 3, RcdFound121 stays 0 and the key is left
				// unchanged.
				while ( (pr_default.getStatus(4) != 101) && ( ( T003W6_A290IaeTipInte[0] == A290IaeTipInte ) ) )
				{
					pr_default.readNext(4);
				}
				if ( (pr_default.getStatus(4) != 101) && ( ( T003W6_A290IaeTipInte[0] != A290IaeTipInte ) ) )
				{
					A290IaeTipInte = T003W6_A290IaeTipInte[0];
					RcdFound121 = 1;
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Works like move_next but uses cursor slot 5 (T003W7), so the direction of travel depends
		/// on that cursor's ordering. It changes only A290IaeTipInte and RcdFound121; no other
		/// field is loaded.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound121 = 0;
			/* Using cursor T003W7 */
			pr_default.execute(5, new Object[] {A290IaeTipInte});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// This loop skips rows equal to the current key, so that a different key can be
				// taken from the first row that follows them.
				while ( (pr_default.getStatus(5) != 101) && ( ( T003W7_A290IaeTipInte[0] == A290IaeTipInte ) ) )
				{
					pr_default.readNext(5);
				}
				if ( (pr_default.getStatus(5) != 101) && ( ( T003W7_A290IaeTipInte[0] != A290IaeTipInte ) ) )
				{
					A290IaeTipInte = T003W7_A290IaeTipInte[0];
					RcdFound121 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Chooses the action from IsIns, RcdFound121 (freshly set by GetKey3W121) and whether the
		/// key differs from the Z290IaeTipInte snapshot. On the delete path AfterTrn runs right
		/// after delete and again at the end.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey3W121( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtIaeNomApli_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert3W121( ) ;
				// When the insert fails, focus is cleared instead of staying on the first data
				// field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// The record exists. A changed key is refused, because the snapshot belongs to a
				// different record; otherwise the record is deleted in delete mode and updated in
				// any other mode.
				if ( RcdFound121 == 1 )
				{
					// Example: a record with key 3 is loaded, so Z290IaeTipInte is 3, and the user
					// types 4, which also exists. The message is queued, AnyError becomes 1 and
					// nothing is written.
					if ( A290IaeTipInte != Z290IaeTipInte )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IAETIPINTE");
						AnyError = 1;
						GX_FocusControl = edtIaeTipInte_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtIaeNomApli_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Update3W121( ) ;
						GX_FocusControl = edtIaeNomApli_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The record is absent and the key was changed, so the record is inserted
					// under the new key. Example: after loading 3, the user types 7, which does
					// not exist, and an insert of 7 follows.
					if ( A290IaeTipInte != Z290IaeTipInte )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtIaeNomApli_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert3W121( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but no longer exists in the table. In "UPD" mode
						// this is reported as an error rather than recreating the row; in any
						// other mode the record is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IAETIPINTE");
							AnyError = 1;
							GX_FocusControl = edtIaeTipInte_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GX_FocusControl = edtIaeNomApli_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert3W121( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs on every path, including those where AnyError was set.
			AfterTrn( ) ;
		}
	}
}
