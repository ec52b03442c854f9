/*
 * Builds and shows the in-memory lists of catalog fields and subfields for a document, and renders
 * the toolbar used to add a field. S142 reads one dictionary row for the current material type and
 * field sequence, works out a repetition number from AV117TipEvento, and appends a field item to
 * AV104SdtRolCampos unless an equal one is already there. S134 does the same for one subfield,
 * appending to AV106SdtRolSubcampos with a composite sort key built from the parent field's label,
 * repetition and grouping, which the caller must set first. E361E8 walks AV106SdtRolSubcampos,
 * copies each subfield of the field selected by AV35Gr1NroSeqCampo and AV34Gr1NroRepCampo into the
 * grid row variables, and sends one row per match. wb_table3_168_1E2 writes the one-row HTML table
 * with the field number, the subfield code, the insert button and the confirmation checkbox.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class belroto : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens cursor 8 with the material type and field sequence and consumes at most its first
		/// row, because the loop body ends in an unconditional break. If the cursor returns
		/// nothing, the status is 101 at once, no item is added and the cursor is still closed.
		/// </summary>
		protected void S142( )
		{
			/* 'CARREGACAMPOSREPETIDOS' Routine */
			/* Using cursor H001E10 */
			pr_default.execute(8, new Object[] {AV26DocTipMaterial, AV17DicNroSequencia});
			// Status 101 marks end of data, so with no matching dictionary row the body never
			// runs.
			while ( (pr_default.getStatus(8) != 101) )
			{
				// Copies the cursor's buffers into the attribute fields used by the rest of the
				// body.
				A199DicNroSequ = H001E10_A199DicNroSequ[0];
				A198DicTipMate = H001E10_A198DicTipMate[0];
				A201DicNroEtiq = H001E10_A201DicNroEtiq[0];
				A469DicNomCamp = H001E10_A469DicNomCamp[0];
				A468DicIndCamp = H001E10_A468DicIndCamp[0];
				// The repetition number is 1 for "INICIAL" and for any other event, and the next
				// one after the highest known repetition for "REPETIR". For example,
				// AV81NroMaiorRepeticao = 2 gives 3.
				if ( StringUtil.StrCmp(AV117TipEvento, "INICIAL") == 0 )
				{
					AV82NroRepCampo = 1;
					// Pushes the new value to the client as a trimmed string of up to 3 digits
					// with no decimals.
					AssignAttri("", false, "AV82NroRepCampo", StringUtil.LTrimStr( (decimal)(AV82NroRepCampo), 3, 0));
				}
				else if ( StringUtil.StrCmp(AV117TipEvento, "REPETIR") == 0 )
				{
					// The sum is cast back to short before it is stored.
					AV82NroRepCampo = (short)(AV81NroMaiorRepeticao+1);
					AssignAttri("", false, "AV82NroRepCampo", StringUtil.LTrimStr( (decimal)(AV82NroRepCampo), 3, 0));
				}
				else
				{
					AV82NroRepCampo = 1;
					AssignAttri("", false, "AV82NroRepCampo", StringUtil.LTrimStr( (decimal)(AV82NroRepCampo), 3, 0));
				}
				// Duplicate flag: "N" until the scan below finds an item with the same sequence
				// and repetition, then "S".
				AV66IndExisteCampoRepetido = "N";
				// Collection positions are 1-based, so the scan runs from 1 through Count
				// inclusive and does nothing on an empty list.
				AV207GXV13 = 1;
				while ( AV207GXV13 <= AV104SdtRolCampos.Count )
				{
					AV100SdtItemCampos = ((SdtSdtCamposParaCatalogacaoDocumentos)AV104SdtRolCampos.Item(AV207GXV13));
					// A field item counts as a duplicate only when both the repetition and the
					// sequence match, and the first match ends the scan.
					if ( ( AV100SdtItemCampos.gxTpr_Nrorepeticao == AV82NroRepCampo ) && ( AV100SdtItemCampos.gxTpr_Nrosequencia == A199DicNroSequ ) )
					{
						AV66IndExisteCampoRepetido = "S";
						if (true) break;
					}
					AV207GXV13 = (int)(AV207GXV13+1);
				}
				// Adds only when no duplicate was found, so repeated calls with the same inputs
				// leave one item per sequence and repetition.
				if ( StringUtil.StrCmp(AV66IndExisteCampoRepetido, "N") == 0 )
				{
					AV100SdtItemCampos = new SdtSdtCamposParaCatalogacaoDocumentos(context);
					AV100SdtItemCampos.gxTpr_Nrosequencia = A199DicNroSequ;
					// Every property set is followed by an AJAX assignment of the whole item, so
					// the response carries its current state after each step.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					AV100SdtItemCampos.gxTpr_Nrorepeticao = AV82NroRepCampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					AV100SdtItemCampos.gxTpr_Nroetiqueta = A201DicNroEtiq;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					AV100SdtItemCampos.gxTpr_Nomcampo = A469DicNomCamp;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					AV100SdtItemCampos.gxTpr_Indrepeticao = A468DicIndCamp;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					// Both indicator values start empty on a new item.
					AV100SdtItemCampos.gxTpr_Valindicador1 = "";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					AV100SdtItemCampos.gxTpr_Valindicador2 = "";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					// Sort key: the label followed by the repetition, rendered by Str to three
					// characters and left-padded with "0" to three. For example, label 245 and
					// repetition 123 give "245123".
					AV100SdtItemCampos.gxTpr_Valparaordenacao = A201DicNroEtiq + StringUtil.PadL( StringUtil.Str( (decimal)(AV82NroRepCampo), 3, 0), 3, "0");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
					// Adds the completed item to the field list, where E361E8 and later routines
					// look it up.
					AV104SdtRolCampos.Add(AV100SdtItemCampos, 0);
				}
				/* Only the first record is used */
				if (true) break;
			}
			// Releases cursor 8 whether or not a row was read.
			pr_default.close(8);
		}

		/// <summary>
		/// Opens cursor 9 with the material type, the parent field sequence and the subfield
		/// sequence, and, as in S142, uses at most the first row returned.
		/// </summary>
		protected void S134( )
		{
			/* 'CARREGASUBCAMPOSREPETIDOS' Routine */
			/* Using cursor H001E11 */
			pr_default.execute(9, new Object[] {AV26DocTipMaterial, AV8CedNroSeqCampo, AV24DisNroSequenciaSubcampo});
			while ( (pr_default.getStatus(9) != 101) )
			{
				// Copies the cursor's buffers into the attribute fields, including the display
				// order and help text used below.
				A202DisNroSequ = H001E11_A202DisNroSequ[0];
				A199DicNroSequ = H001E11_A199DicNroSequ[0];
				A198DicTipMate = H001E11_A198DicTipMate[0];
				A203DisCodSubc = H001E11_A203DisCodSubc[0];
				A479DisNomSubc = H001E11_A479DisNomSubc[0];
				A478DisIndSubc = H001E11_A478DisIndSubc[0];
				A204DisTipEnti = H001E11_A204DisTipEnti[0];
				A1230DisDscAjud = H001E11_A1230DisDscAjud[0];
				A480DisNroOrde = H001E11_A480DisNroOrde[0];
				// Same repetition rule as S142, but AV83NroRepSubcampo is not pushed to the
				// client.
				if ( StringUtil.StrCmp(AV117TipEvento, "INICIAL") == 0 )
				{
					AV83NroRepSubcampo = 1;
				}
				else if ( StringUtil.StrCmp(AV117TipEvento, "REPETIR") == 0 )
				{
					AV83NroRepSubcampo = (short)(AV81NroMaiorRepeticao+1);
				}
				else
				{
					AV83NroRepSubcampo = 1;
				}
				// Reuses the duplicate flag that S142 also sets, so it is reset to "N" here before
				// the scan.
				AV66IndExisteCampoRepetido = "N";
				// 1-based scan over the subfield list.
				AV209GXV14 = 1;
				while ( AV209GXV14 <= AV106SdtRolSubcampos.Count )
				{
					AV102SdtItemSubcampos = ((SdtSdtSubcamposParaCatalogacaoDocumentos)AV106SdtRolSubcampos.Item(AV209GXV14));
					// A subfield is a duplicate only when field sequence, field repetition,
					// subfield sequence and subfield repetition all match. The field repetition
					// comes from AV7CedNroRepCampo, not from the cursor.
					if ( ( AV102SdtItemSubcampos.gxTpr_Nroseqcampo == A199DicNroSequ ) && ( AV102SdtItemSubcampos.gxTpr_Nrorepcampo == AV7CedNroRepCampo ) && ( AV102SdtItemSubcampos.gxTpr_Nroseqsubcampo == A202DisNroSequ ) && ( AV102SdtItemSubcampos.gxTpr_Nrorepsubcampo == AV83NroRepSubcampo ) )
					{
						AV66IndExisteCampoRepetido = "S";
						if (true) break;
					}
					AV209GXV14 = (int)(AV209GXV14+1);
				}
				if ( StringUtil.StrCmp(AV66IndExisteCampoRepetido, "N") == 0 )
				{
					AV102SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
					AV102SdtItemSubcampos.gxTpr_Nroseqcampo = A199DicNroSequ;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					// The parent field's repetition and the grouping number come from
					// AV7CedNroRepCampo and AV79NroAgrupamentoSubcampo, which must be set before
					// this routine is called.
					AV102SdtItemSubcampos.gxTpr_Nrorepcampo = AV7CedNroRepCampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos = AV79NroAgrupamentoSubcampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nroseqsubcampo = A202DisNroSequ;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nrorepsubcampo = AV83NroRepSubcampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Codsubcampo = A203DisCodSubc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nomsubcampo = A479DisNomSubc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Indrepeticao = A478DisIndSubc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Tipentidade = A204DisTipEnti;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					// The help text is stored trimmed, and E361E8 tests it for blankness to decide
					// whether the help icon is shown.
					AV102SdtItemSubcampos.gxTpr_Dscajuda = StringUtil.Trim( A1230DisDscAjud);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					// The entity code, the value and their previous copies all start empty on a
					// new subfield.
					AV102SdtItemSubcampos.gxTpr_Codentidade = "";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Codentidadeanterior = "";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Valsubcampo = "";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Valsubcampoanterior = "";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					// Sort key: label AV14DicNroEtiqueta, field repetition (3), grouping (2),
					// display order (3), subfield code, subfield repetition (4), each number
					// left-padded with "0" to its width. For example, label "245", repetitions 101
					// and 1000, grouping 12, order 100 and code "a" give "24510112100a1000". The
					// label comes from AV14DicNroEtiqueta, not from this cursor.
					AV102SdtItemSubcampos.gxTpr_Valparaordenacao = AV14DicNroEtiqueta + StringUtil.PadL( StringUtil.Str( (decimal)(AV7CedNroRepCampo), 3, 0), 3, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A480DisNroOrde), 3, 0), 3, "0") + A203DisCodSubc + StringUtil.PadL( StringUtil.Str( (decimal)(AV83NroRepSubcampo), 4, 0), 4, "0");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					// Adds the new subfield to the list that E361E8 walks.
					AV106SdtRolSubcampos.Add(AV102SdtItemSubcampos, 0);
				}
				/* Only the first record is used */
				if (true) break;
			}
			// Releases cursor 9 whether or not a row was read.
			pr_default.close(9);
		}

		/// <summary>
		/// Loads grid rows from the subfield list, one row for each item whose field sequence and
		/// repetition equal AV35Gr1NroSeqCampo and AV34Gr1NroRepCampo and whose field sequence is
		/// below 9000. Items are visited in list order.
		/// </summary>
		private void E361E8( )
		{
			// 1-based index over the whole subfield list.
			AV174GXV10 = 1;
			while ( AV174GXV10 <= AV106SdtRolSubcampos.Count )
			{
				AV102SdtItemSubcampos = ((SdtSdtSubcamposParaCatalogacaoDocumentos)AV106SdtRolSubcampos.Item(AV174GXV10));
				// Items of other fields or other repetitions of this field are skipped.
				if ( ( AV102SdtItemSubcampos.gxTpr_Nroseqcampo == AV35Gr1NroSeqCampo ) && ( AV102SdtItemSubcampos.gxTpr_Nrorepcampo == AV34Gr1NroRepCampo ) )
				{
					AV41Gr2CodSubcampo = AV102SdtItemSubcampos.gxTpr_Codsubcampo;
					AV47Gr2NomSubcampo = AV102SdtItemSubcampos.gxTpr_Nomsubcampo;
					AV45Gr2IndRepeticao = AV102SdtItemSubcampos.gxTpr_Indrepeticao;
					AV56Gr2TipEntidade = AV102SdtItemSubcampos.gxTpr_Tipentidade;
					AV39Gr2CodEntidade = AV102SdtItemSubcampos.gxTpr_Codentidade;
					AV40Gr2CodEntidadeAnterior = AV102SdtItemSubcampos.gxTpr_Codentidadeanterior;
					AV59Gr2ValSubcampo = AV102SdtItemSubcampos.gxTpr_Valsubcampo;
					AV60Gr2ValSubcampoAnterior = AV102SdtItemSubcampos.gxTpr_Valsubcampoanterior;
					AV48Gr2NroAgrupamento = AV102SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos;
					AV53Gr2NroSeqSubcampo = AV102SdtItemSubcampos.gxTpr_Nroseqsubcampo;
					AV51Gr2NroRepSubcampo = AV102SdtItemSubcampos.gxTpr_Nrorepsubcampo;
					AV52Gr2NroSeqCampo = AV102SdtItemSubcampos.gxTpr_Nroseqcampo;
					AV50Gr2NroRepCampo = AV102SdtItemSubcampos.gxTpr_Nrorepcampo;
					AV49Gr2NroEtiqueta = AV100SdtItemCampos.gxTpr_Nroetiqueta;
					AV58Gr2ValOrdenacao = AV102SdtItemSubcampos.gxTpr_Valparaordenacao;
					AV20DisDscAjuda = AV102SdtItemSubcampos.gxTpr_Dscajuda;
					// The help icon is hidden when the help text is blank after a right trim.
					// Otherwise it shows "?" with the trimmed text as its tooltip.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV20DisDscAjuda)) )
					{
						edtavGr2imgajuda_Visible = 0;
					}
					else
					{
						edtavGr2imgajuda_Visible = 1;
						AV42Gr2ImgAjuda = "?";
						edtavGr2imgajuda_Tooltiptext = StringUtil.Trim( AV20DisDscAjuda);
					}
					// Entity type "NU" is compared after trimming and upper-casing, so " nu" also
					// matches. These items show the typed subfield value with marker "_". Any
					// other type shows the entity code with marker "/".
					if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV56Gr2TipEntidade)), "NU") == 0 )
					{
						AV57Gr2ValEntrada = AV102SdtItemSubcampos.gxTpr_Valsubcampo;
						AV44Gr2IndFormaEntrada = "_";
						edtavGr2indformaentrada_Tooltiptext = "Este campo recebe o conteúdo via digitação";
					}
					else
					{
						AV44Gr2IndFormaEntrada = "/";
						edtavGr2indformaentrada_Tooltiptext = "Este campo recebe o conteúdo de forma controlada";
						AV57Gr2ValEntrada = AV102SdtItemSubcampos.gxTpr_Codentidade;
					}
					// Every prompt image gets the same themed "prompt" image, plus its URL form in
					// the matching _GXI variable.
					AV131Gr2ImgPromptAT = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV175Gr2imgpromptat_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV132Gr2ImgPromptED = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV176Gr2imgprompted_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV133Gr2ImgPromptFU = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV177Gr2imgpromptfu_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV134Gr2ImgPromptLP = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV178Gr2imgpromptlp_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV135Gr2ImgPromptID = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV179Gr2imgpromptid_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV136Gr2ImgPromptAR = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV180Gr2imgpromptar_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV137Gr2ImgPromptDC = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV181Gr2imgpromptdc_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV139Gr2ImgPromptNU1 = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV182Gr2imgpromptnu1_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV140Gr2ImgPromptNU2 = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV183Gr2imgpromptnu2_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV141Gr2ImgPromptNU3 = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV184Gr2imgpromptnu3_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV142Gr2ImgPromptNU4 = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV185Gr2imgpromptnu4_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV143Gr2ImgPromptNU5 = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV186Gr2imgpromptnu5_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV144Gr2ImgPromptNU6 = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV187Gr2imgpromptnu6_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV145Gr2ImgPromptNU7 = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV188Gr2imgpromptnu7_GXI = GXDbFile.PathToUrl( "prompt", null);
					AV152Gr2ImgPromptTC = context.GetImagePath( "prompt", "", context.GetTheme( ));
					AV189Gr2imgprompttc_GXI = GXDbFile.PathToUrl( "prompt", null);
					// The repetition link uses the themed "ActionInsert" image.
					AV46Gr2LinkRepeticao = context.GetImagePath( "ActionInsert", "", context.GetTheme( ));
					AV190Gr2linkrepeticao_GXI = GXDbFile.PathToUrl( "ActionInsert", null);
					// The repetition indicator column is always hidden. The repetition link is
					// hidden only when the indicator is "NR" and shown for every other value.
					edtavGr2indrepeticao_Visible = 0;
					if ( StringUtil.StrCmp(AV45Gr2IndRepeticao, "NR") == 0 )
					{
						edtavGr2linkrepeticao_Visible = 0;
					}
					else
					{
						edtavGr2linkrepeticao_Visible = 1;
					}
					// Items with a field sequence of 9000 or more are read and copied, but no row
					// is sent for them.
					if ( AV102SdtItemSubcampos.gxTpr_Nroseqcampo < 9000 )
					{
						// Simplified mode hides the label and subfield-code columns. Otherwise
						// both are shown.
						if ( AV150IndModoSimplificado )
						{
							edtavGr2nroetiqueta_Visible = 0;
							edtavGr2codsubcampo_Visible = 0;
						}
						else
						{
							edtavGr2nroetiqueta_Visible = 1;
							edtavGr2codsubcampo_Visible = 1;
						}
						// S158 runs for each row before it is sent. If it sets returnInSub, the
						// event returns at once: this row is not sent and the remaining items are
						// not visited.
						S158( ) ;
						if ( returnInSub )
						{
							return  ;
						}
						// A wbStart of -1 is left as it is; any other value is set to 132 before
						// the row is sent.
						if ( (wbStart != -1) )
						{
							wbStart = 132;
						}
						// The row is sent first, then its security row.
						sendrow_1328( ) ;
						sendsecurityrow_1328( ) ;
					}
				}
				// The index advances for every item, matching or not.
				AV174GXV10 = (int)(AV174GXV10+1);
			}
		}

		/// <summary>
		/// Writes the "Incluir campo" toolbar as a one-row table with four cells. When wbgen is
		/// false nothing is written, and only the closing routine runs, with false.
		/// </summary>
		protected void wb_table3_168_1E2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				// Each cell is left-aligned, using the vendor-prefixed text-align values, and
				// vertically centered.
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+GeneXus.Utils.CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Incluir campo", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TBLeftMenu", 0, "", 1, 1, 0, "HLP_BelroTo.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+GeneXus.Utils.CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
				GxWebStd.gx_label_element( context, edtavScrnrocampo_Internalname, "Scr Nro Campo", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
				// The focus and blur handlers carry control number 174 and the current grid row
				// index sGXsfl_90_idx.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 174,'',false,'" + sGXsfl_90_idx + "',0)\"";
				// The field number is shown through the "999" picture in an edit 3 characters
				// long, enabled according to edtavScrnrocampo_Enabled.
				GxWebStd.gx_single_line_edit( context, edtavScrnrocampo_Internalname, StringUtil.RTrim( AV99ScrNroCampo), StringUtil.RTrim( context.localUtil.Format( AV99ScrNroCampo, "999")), TempTags+" onchange=\";gx.evt.onchange(this, event)\""+" onblur=\";gx.evt.onblur(this,174);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavScrnrocampo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScrnrocampo_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_BelroTo.htm");
				ClassString = "gx-prompt Image";
				StyleString = "";
				// The prompt icon next to the field number is resolved by image ID for the current
				// theme.
				sImgUrl = context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgprompt_Scrnrocampo_Internalname, sImgUrl, imgprompt_Scrnrocampo_Link, "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_BelroTo.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+GeneXus.Utils.CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
				GxWebStd.gx_label_element( context, edtavScrcodsubcampo_Internalname, "Scr Cod Subcampo", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 177,'',false,'" + sGXsfl_90_idx + "',0)\"";
				// The subfield code edit has no picture and a length of 1.
				GxWebStd.gx_single_line_edit( context, edtavScrcodsubcampo_Internalname, StringUtil.RTrim( AV96ScrCodSubcampo), StringUtil.RTrim( context.localUtil.Format( AV96ScrCodSubcampo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\""+" onblur=\";gx.evt.onblur(this,177);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavScrcodsubcampo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScrcodsubcampo_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_BelroTo.htm");
				ClassString = "gx-prompt Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgprompt_Scrcodsubcampo_Internalname, sImgUrl, imgprompt_Scrcodsubcampo_Link, "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_BelroTo.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+GeneXus.Utils.CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 179,'',false,'',0)\"";
				ClassString = "MultiAcervo_Botao";
				StyleString = "";
				// "Inserir" raises the 'NOVO CAMPO' event through gx.evt.setGridEvt for grid 90.
				GxWebStd.gx_button_ctrl( context, bttButton6_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(90), 2, 0)+",null);", "Inserir", bttButton6_Jsonclick, 5, "Abrir linha para incluir campo que não está ativo no dicionário", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NOVO CAMPO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BelroTo.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+GeneXus.Utils.CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
				GxWebStd.gx_label_element( context, chkavScrindconfirmacao_Internalname, "Scr Ind Confirmacao", "gx-form-item MultiAcervo_AtributoSemBordaLabel", 0, true, "width: 25%;");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 182,'',false,'" + sGXsfl_90_idx + "',0)\"";
				ClassString = "MultiAcervo_AtributoSemBorda";
				StyleString = "";
				// The checkbox stores "S" when checked and "N" when unchecked, as passed to
				// gx.fn.checkboxClick, and fires the change event on each click.
				GxWebStd.gx_checkbox_ctrl( context, chkavScrindconfirmacao_Internalname, AV97ScrIndConfirmacao, "", "Scr Ind Confirmacao", 1, chkavScrindconfirmacao.Enabled, "S", "Confirma o processamento", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(182, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,182);\"");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				// The closing routine runs with true only after the table has been fully written.
				wb_table3_168_1E2e( true) ;
			}
			else
			{
				wb_table3_168_1E2e( false) ;
			}
		}
	}
}
