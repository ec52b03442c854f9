/*
 * Reads a posted two-level grid into two collections: field rows from grid 90, and subfield rows
 * from the grid 132 nested under each field row. It also loads the active field and subfield
 * sequence numbers from database cursors. S162 walks the field rows and, for each one, its
 * subfield rows. ReadGridsubcamposRow1E and ReadGridNumber1E fill the shared AV fields of the
 * partial class that S162 then copies into new items. S112 and S124 take their filter values from
 * class fields, so those fields must be set before either is called.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.SMTP;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public partial class belroto : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds AV104SdtRolCampos (one item per field row) and AV106SdtRolSubcampos (one item
		/// per subfield row) from the posted values. If a row security check sets GxWebError, the
		/// method returns at once, and both collections keep only the rows added before that point.
		/// </summary>
		protected void S162( )
		{
			// Both collections are cleared first so that each call reflects only the rows posted
			// in this request.
			AV104SdtRolCampos.Clear();
			AV106SdtRolSubcampos.Clear();
			/* Read the fields grid and its nested subfields grids */
			nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
			nGXsfl_90_fel_idx = 0;
			while ( nGXsfl_90_fel_idx < nRC_GXsfl_90 )
			{
				// The row index normally advances by one. On the last page, once the next index
				// would pass the records-per-page count, it restarts at 1. For example, with 10
				// records per page and the index at 10, the next value is 1.
				nGXsfl_90_fel_idx = ((subGridcampos_Islastpage==1)&&(nGXsfl_90_fel_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_fel_idx+1);
				// The row suffix is the index trimmed and left-padded with zeros to four
				// characters, so row 7 becomes "0007".
				sGXsfl_90_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_902( ) ;
				AV33Gr1NroEtiqueta = cgiGet( edtavGr1nroetiqueta_Internalname);
				AV31Gr1IndRepeticao = cgiGet( edtavGr1indrepeticao_Internalname);
				AV32Gr1NomCampo = cgiGet( edtavGr1nomcampo_Internalname);
				AV36Gr1ValIndicador1 = cgiGet( edtavGr1valindicador1_Internalname);
				AV37Gr1ValIndicador2 = cgiGet( edtavGr1valindicador2_Internalname);
				AV153Gr1ValAnteriorIndicadores = cgiGet( edtavGr1valanteriorindicadores_Internalname);
				// Out-of-range numbers come back as 0 with an error queued by ReadGridNumber1E,
				// but the loop still goes on and stores that 0 in the item.
				AV35Gr1NroSeqCampo = ReadGridNumber1E( edtavGr1nroseqcampo_Internalname, "vGR1NROSEQCAMPO", 9999);
				AV34Gr1NroRepCampo = ReadGridNumber1E( edtavGr1nrorepcampo_Internalname, "vGR1NROREPCAMPO", 999);
				// The nested grid's current row number is posted under the subgrid name plus
				// "_ROW". A value of 0 means no current subfield row was posted for this field
				// row.
				nGXsfl_132_idx = (int)(context.localUtil.CToN( cgiGet( subGridsubcampos_Internalname+"_ROW"), ",", "."));
				// A nested row's suffix is its own four-digit index followed by the parent row's
				// suffix. Subfield row 3 under field row 7 gives "00030007".
				sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0") + sGXsfl_90_fel_idx;
				SubsflControlProps_1328( ) ;
				// Only when a current subfield row exists are its values read and its security
				// checked, before the parent row's check on the field row.
				if ( nGXsfl_132_idx > 0 )
				{
					ReadGridsubcamposRow1E( ) ;
					CheckSecurityRow1E132( sGXsfl_132_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				CheckSecurityRow1E90( sGXsfl_90_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				// A new item is created for each row so that every element added to the collection
				// is a separate object.
				AV100SdtItemCampos = new SdtSdtCamposParaCatalogacaoDocumentos(context);
				AV100SdtItemCampos.gxTpr_Nrosequencia = AV35Gr1NroSeqCampo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				AV100SdtItemCampos.gxTpr_Nrorepeticao = AV34Gr1NroRepCampo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				AV100SdtItemCampos.gxTpr_Nroetiqueta = AV33Gr1NroEtiqueta;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				AV100SdtItemCampos.gxTpr_Nomcampo = AV32Gr1NomCampo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				AV100SdtItemCampos.gxTpr_Indrepeticao = AV31Gr1IndRepeticao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				AV100SdtItemCampos.gxTpr_Valindicador1 = AV36Gr1ValIndicador1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				AV100SdtItemCampos.gxTpr_Valindicador2 = AV37Gr1ValIndicador2;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				// The field's sort key is its tag number followed by its repetition number,
				// formatted to three characters.
				AV100SdtItemCampos.gxTpr_Valparaordenacao = AV33Gr1NroEtiqueta + StringUtil.PadL( StringUtil.Str( (decimal)(AV34Gr1NroRepCampo), 3, 0), 3, "0");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
				AV104SdtRolCampos.Add(AV100SdtItemCampos, 0);
				// Each nested grid posts its own row count under a name ending in the parent row
				// suffix, for example "nRC_GXsfl_132_0007".
				GXCCtl = "nRC_GXsfl_132_" + sGXsfl_90_fel_idx;
				nRC_GXsfl_132 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
				nGXsfl_132_fel_idx = 0;
				while ( nGXsfl_132_fel_idx < nRC_GXsfl_132 )
				{
					// The nested index follows the same last-page wrap rule as the outer grid,
					// using the subgrid's own records-per-page count.
					nGXsfl_132_fel_idx = ((subGridsubcampos_Islastpage==1)&&(nGXsfl_132_fel_idx+1>subGridsubcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_fel_idx+1);
					sGXsfl_132_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_fel_idx), 4, 0), 4, "0") + sGXsfl_90_fel_idx;
					SubsflControlProps_fel_1328( ) ;
					// Each subfield row is read into the shared Gr2 fields before its security
					// check, and those fields are then copied into the new item.
					ReadGridsubcamposRow1E( ) ;
					CheckSecurityRow1E132( sGXsfl_132_fel_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
					AV102SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
					// The subfield is tied to its field through the sequence and repetition
					// numbers read from the outer row, not the Gr2 copies read from the subfield
					// row.
					AV102SdtItemSubcampos.gxTpr_Nroseqcampo = AV35Gr1NroSeqCampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nrorepcampo = AV34Gr1NroRepCampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos = AV48Gr2NroAgrupamento;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nroseqsubcampo = AV53Gr2NroSeqSubcampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nrorepsubcampo = AV51Gr2NroRepSubcampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Codsubcampo = AV41Gr2CodSubcampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Nomsubcampo = AV47Gr2NomSubcampo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Indrepeticao = AV45Gr2IndRepeticao;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Tipentidade = AV56Gr2TipEntidade;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Dscajuda = AV20DisDscAjuda;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					// For entity type "NU", the entered value itself becomes the subfield value,
					// and the previous entity code is carried over as the entity code.
					if ( StringUtil.StrCmp(AV56Gr2TipEntidade, "NU") == 0 )
					{
						AV102SdtItemSubcampos.gxTpr_Valsubcampo = AV57Gr2ValEntrada;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
						AV102SdtItemSubcampos.gxTpr_Codentidade = AV40Gr2CodEntidadeAnterior;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					}
					else
					{
						// For any other type, the first eight characters of the entered value,
						// trimmed, become the entity code, and the separate subfield cell supplies
						// the value.
						AV102SdtItemSubcampos.gxTpr_Codentidade = StringUtil.Trim( StringUtil.Substring( AV57Gr2ValEntrada, 1, 8));
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
						AV102SdtItemSubcampos.gxTpr_Valsubcampo = AV59Gr2ValSubcampo;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					}
					// The previous entity code and value are stored next to the new ones, so both
					// versions travel in the item.
					AV102SdtItemSubcampos.gxTpr_Codentidadeanterior = AV40Gr2CodEntidadeAnterior;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV102SdtItemSubcampos.gxTpr_Valsubcampoanterior = AV60Gr2ValSubcampoAnterior;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					// The subfield sort key joins the tag number, the field repetition, the
					// grouping number, the subfield code and the subfield repetition. All of these
					// come from the Gr2 cells of the subfield row.
					AV102SdtItemSubcampos.gxTpr_Valparaordenacao = AV49Gr2NroEtiqueta + StringUtil.PadL( StringUtil.Str( (decimal)(AV50Gr2NroRepCampo), 3, 0), 3, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(AV48Gr2NroAgrupamento), 2, 0), 3, "0") + AV41Gr2CodSubcampo + StringUtil.PadL( StringUtil.Str( (decimal)(AV51Gr2NroRepSubcampo), 4, 0), 4, "0");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
					AV106SdtRolSubcampos.Add(AV102SdtItemSubcampos, 0);
				}
				// When no nested rows were walked, the subgrid index is set to row 1 under the
				// current parent suffix.
				if ( nGXsfl_132_fel_idx == 0 )
				{
					nGXsfl_132_idx = 1;
					sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0") + sGXsfl_90_fel_idx;
					SubsflControlProps_1328( ) ;
				}
				// The nested index is reset to 1 after each field row.
				nGXsfl_132_fel_idx = 1;
			}
			// When the outer grid posted no rows, its index is set to row 1.
			if ( nGXsfl_90_fel_idx == 0 )
			{
				nGXsfl_90_idx = 1;
				sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
				SubsflControlProps_902( ) ;
			}
			nGXsfl_90_fel_idx = 1;
		}

		/// <summary>
		/// Copies every posted cell of the current subfield row into the Gr2 fields and
		/// AV20DisDscAjuda. S162 uses it both for the single current row and for each row in its
		/// nested loop. The numeric cells go through ReadGridNumber1E with the limits 99, 999 and
		/// 9999.
		/// </summary>
		private void ReadGridsubcamposRow1E( )
		{
			AV46Gr2LinkRepeticao = cgiGet( edtavGr2linkrepeticao_Internalname);
			AV45Gr2IndRepeticao = cgiGet( edtavGr2indrepeticao_Internalname);
			AV47Gr2NomSubcampo = cgiGet( edtavGr2nomsubcampo_Internalname);
			AV49Gr2NroEtiqueta = cgiGet( edtavGr2nroetiqueta_Internalname);
			AV41Gr2CodSubcampo = cgiGet( edtavGr2codsubcampo_Internalname);
			AV56Gr2TipEntidade = cgiGet( edtavGr2tipentidade_Internalname);
			AV42Gr2ImgAjuda = cgiGet( edtavGr2imgajuda_Internalname);
			AV44Gr2IndFormaEntrada = cgiGet( edtavGr2indformaentrada_Internalname);
			AV57Gr2ValEntrada = cgiGet( edtavGr2valentrada_Internalname);
			AV131Gr2ImgPromptAT = cgiGet( edtavGr2imgpromptat_Internalname);
			AV132Gr2ImgPromptED = cgiGet( edtavGr2imgprompted_Internalname);
			AV133Gr2ImgPromptFU = cgiGet( edtavGr2imgpromptfu_Internalname);
			AV134Gr2ImgPromptLP = cgiGet( edtavGr2imgpromptlp_Internalname);
			AV135Gr2ImgPromptID = cgiGet( edtavGr2imgpromptid_Internalname);
			AV136Gr2ImgPromptAR = cgiGet( edtavGr2imgpromptar_Internalname);
			AV137Gr2ImgPromptDC = cgiGet( edtavGr2imgpromptdc_Internalname);
			AV139Gr2ImgPromptNU1 = cgiGet( edtavGr2imgpromptnu1_Internalname);
			AV140Gr2ImgPromptNU2 = cgiGet( edtavGr2imgpromptnu2_Internalname);
			AV141Gr2ImgPromptNU3 = cgiGet( edtavGr2imgpromptnu3_Internalname);
			AV142Gr2ImgPromptNU4 = cgiGet( edtavGr2imgpromptnu4_Internalname);
			AV143Gr2ImgPromptNU5 = cgiGet( edtavGr2imgpromptnu5_Internalname);
			AV144Gr2ImgPromptNU6 = cgiGet( edtavGr2imgpromptnu6_Internalname);
			AV145Gr2ImgPromptNU7 = cgiGet( edtavGr2imgpromptnu7_Internalname);
			AV152Gr2ImgPromptTC = cgiGet( edtavGr2imgprompttc_Internalname);
			AV59Gr2ValSubcampo = cgiGet( edtavGr2valsubcampo_Internalname);
			AV48Gr2NroAgrupamento = ReadGridNumber1E( edtavGr2nroagrupamento_Internalname, "vGR2NROAGRUPAMENTO", 99);
			AV53Gr2NroSeqSubcampo = ReadGridNumber1E( edtavGr2nroseqsubcampo_Internalname, "vGR2NROSEQSUBCAMPO", 999);
			AV51Gr2NroRepSubcampo = ReadGridNumber1E( edtavGr2nrorepsubcampo_Internalname, "vGR2NROREPSUBCAMPO", 9999);
			AV40Gr2CodEntidadeAnterior = cgiGet( edtavGr2codentidadeanterior_Internalname);
			AV60Gr2ValSubcampoAnterior = cgiGet( edtavGr2valsubcampoanterior_Internalname);
			AV52Gr2NroSeqCampo = ReadGridNumber1E( edtavGr2nroseqcampo_Internalname, "vGR2NROSEQCAMPO", 9999);
			AV20DisDscAjuda = cgiGet( edtavDisdscajuda_Internalname);
			AV50Gr2NroRepCampo = ReadGridNumber1E( edtavGr2nrorepcampo_Internalname, "vGR2NROREPCAMPO", 999);
		}

		/// <summary>
		/// Parses a posted grid cell as a number and accepts it only if it falls in the range 0 to
		/// nMaxValue inclusive.
		/// </summary>
		private short ReadGridNumber1E( string sCtrlName ,
		                                string sVarName ,
		                                decimal nMaxValue )
		{
			decimal nValue = context.localUtil.CToN( cgiGet( sCtrlName), ",", ".");
			// On a value out of range, such as "10000" with a limit of 9999, this branch queues
			// the GXM_badnum message against sVarName, moves focus to the control, sets wbErr and
			// returns 0. The caller cannot tell that 0 apart from a real zero.
			if ( ( nValue < Convert.ToDecimal( 0 )) || ( nValue > nMaxValue ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, sVarName);
				GX_FocusControl = sCtrlName;
				wbErr = true;
				return 0;
			}
			// Casting to short drops any fractional part, so 12.7 becomes 12. Every limit used in
			// this class fits within a short.
			return (short)(nValue);
		}

		/// <summary>
		/// Fills AV105SdtRolCamposAtivos with the sequence numbers that cursor 6 returns for the
		/// material type in AV26DocTipMaterial. Each item has Conteudo set to "N".
		/// </summary>
		protected void S112( )
		{
			AV105SdtRolCamposAtivos.Clear();
			/* Using cursor H001E8 */
			pr_default.execute(6, new Object[] {AV26DocTipMaterial});
			// The loop reads rows until the cursor reports status 101. If no rows match, the
			// collection stays empty.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A199DicNroSequ = H001E8_A199DicNroSequ[0];
				A467DicIndAtiv = H001E8_A467DicIndAtiv[0];
				A198DicTipMate = H001E8_A198DicTipMate[0];
				A201DicNroEtiq = H001E8_A201DicNroEtiq[0];
				AV101SdtItemCamposAtivos = new SdtSdtTrabalhoComEntidadesSimples(context);
				AV101SdtItemCamposAtivos.gxTpr_Numero = (int)(A199DicNroSequ);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SdtItemCamposAtivos", AV101SdtItemCamposAtivos);
				AV101SdtItemCamposAtivos.gxTpr_Conteudo = "N";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SdtItemCamposAtivos", AV101SdtItemCamposAtivos);
				AV105SdtRolCamposAtivos.Add(AV101SdtItemCamposAtivos, 0);
				pr_default.readNext(6);
			}
			// The cursor is closed after the loop so that slot 6 can run again on a later call.
			pr_default.close(6);
		}

		/// <summary>
		/// Fills AV107SdtRolSubcamposAtivos with the subfield sequence numbers that cursor 7
		/// returns. The cursor takes AV26DocTipMaterial and AV8CedNroSeqCampo as parameters, so
		/// both fields must hold the wanted values before the call.
		/// </summary>
		protected void S124( )
		{
			AV107SdtRolSubcamposAtivos.Clear();
			/* Using cursor H001E9 */
			pr_default.execute(7, new Object[] {AV26DocTipMaterial, AV8CedNroSeqCampo});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A475DisIndAtiv = H001E9_A475DisIndAtiv[0];
				A199DicNroSequ = H001E9_A199DicNroSequ[0];
				A198DicTipMate = H001E9_A198DicTipMate[0];
				A202DisNroSequ = H001E9_A202DisNroSequ[0];
				AV103SdtItemSubcamposAtivos = new SdtSdtTrabalhoComEntidadesSimples(context);
				// Each item stores the subfield sequence number as an int, with Conteudo set to
				// "N", in the same form that S112 uses for fields.
				AV103SdtItemSubcamposAtivos.gxTpr_Numero = (int)(A202DisNroSequ);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SdtItemSubcamposAtivos", AV103SdtItemSubcamposAtivos);
				AV103SdtItemSubcamposAtivos.gxTpr_Conteudo = "N";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SdtItemSubcamposAtivos", AV103SdtItemSubcamposAtivos);
				AV107SdtRolSubcamposAtivos.Add(AV103SdtItemSubcamposAtivos, 0);
				pr_default.readNext(7);
			}
			// Closing cursor 7 ends this read, so the next call starts a new query with the
			// current parameters.
			pr_default.close(7);
		}

	}
}
