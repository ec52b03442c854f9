/*
 * Fills the Grid1 rows of the dormetec web panel from cursor H00I72, filtered by AV12ParmNroCurso
 * and AV13ParmNroDisciplina. For each fetched record, E15I72 copies the cursor columns into the A*
 * attributes and makes the panel's edit fields read-only. It then derives the display variables
 * through separate procedure calls keyed on the document number, and pushes every value to the
 * client through the AJAX context. Rows are sent by sendrow_642 only when they fall in the current
 * page window. GRID1_nCurrentRecord, GRID1_nFirstRecordOnPage and GRID1_nEOF are shared with the
 * rest of the partial class to drive paging.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class dormetec : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the grid load: it opens cursor 0 with the two parameter values, walks every
		/// returned row, and closes the cursor at the end. Both parameters must be set before the
		/// call because they are the cursor's only inputs.
		/// </summary>
		private void E15I72( )
		{
			/* Load Routine */
			/* Using cursor H00I72 */
			pr_default.execute(0, new Object[] {AV12ParmNroCurso, AV13ParmNroDisciplina});
			// Loops until the cursor status is 101; readNext at the end of the body advances the
			// cursor, so each pass handles exactly one fetched row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column is read from element 0 of its buffer array, which holds the current
				// row, and is then echoed to the client. Numeric values are formatted by
				// StringUtil.Str at a fixed width with zero decimals and then left-trimmed, so a
				// DocNro of 42 is sent as "42" rather than padded to six characters.
				A182DceTipBibl = H00I72_A182DceTipBibl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182DceTipBibl", A182DceTipBibl);
				A281DoeNroSequ = H00I72_A281DoeNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				A922UndCod = H00I72_A922UndCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A258DocNro = H00I72_A258DocNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				A186DcpNro = H00I72_A186DcpNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
				A169CurCod = H00I72_A169CurCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
				// The four Parm/Scr header fields and the eight Grd fields are set to Enabled 0
				// and the property is sent to the client, so they stay read-only; this is repeated
				// for every row, not done once per load.
				edtavParmnrocurso_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParmnrocurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParmnrocurso_Enabled), 5, 0)));
				edtavScrnomcurso_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavScrnomcurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavScrnomcurso_Enabled), 5, 0)));
				edtavParmnrodisciplina_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParmnrodisciplina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParmnrodisciplina_Enabled), 5, 0)));
				edtavScrnomdisciplina_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavScrnomdisciplina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavScrnomdisciplina_Enabled), 5, 0)));
				edtavGrdnrodoc_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrodoc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnrodoc_Enabled), 5, 0)));
				edtavGrdnrounidade_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrounidade_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnrounidade_Enabled), 5, 0)));
				edtavGrdnroexemplar_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroexemplar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnroexemplar_Enabled), 5, 0)));
				edtavGrddsctitulosubtitulo_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddsctitulosubtitulo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrddsctitulosubtitulo_Enabled), 5, 0)));
				edtavGrdnomautor_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnomautor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnomautor_Enabled), 5, 0)));
				edtavGrdnomeditora_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnomeditora_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnomeditora_Enabled), 5, 0)));
				edtavGrdanodocumento_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdanodocumento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdanodocumento_Enabled), 5, 0)));
				edtavGrdqtditens_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdqtditens_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdqtditens_Enabled), 5, 0)));
				// Every row starts with its delete flag at "N".
				AV5GrdIndDeletar = "N";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5GrdIndDeletar", AV5GrdIndDeletar);
				AV21GrdNroDoc = A258DocNro;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
				// The document-dependent columns are filled by calling one procedure per value
				// with A258DocNro, routing each out result through the shared temporary GXt_char10
				// before storing it. The document number is sent to the client again after each
				// call.
				GXt_char10 = AV6GrdDscTituloSubtitulo;
				new retornatitulosubtitulodedocumento(context ).execute(  A258DocNro, out  GXt_char10) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				AV6GrdDscTituloSubtitulo = GXt_char10;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6GrdDscTituloSubtitulo", AV6GrdDscTituloSubtitulo);
				GXt_char10 = AV7GrdNomAutor;
				// The "M" argument is passed as given, and the result becomes AV7GrdNomAutor.
				new garnorex308(context ).execute(  A258DocNro,  "M", out  GXt_char10) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				AV7GrdNomAutor = GXt_char10;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7GrdNomAutor", AV7GrdNomAutor);
				GXt_char10 = AV8GrdNomEditora;
				new retornanomeeditoradedocumento(context ).execute(  A258DocNro, out  GXt_char10) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				AV8GrdNomEditora = GXt_char10;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8GrdNomEditora", AV8GrdNomEditora);
				GXt_char10 = AV11GrdAnoDocumento;
				new retornaanodeedicaodedocumento(context ).execute(  A258DocNro, out  GXt_char10) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				AV11GrdAnoDocumento = GXt_char10;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11GrdAnoDocumento", AV11GrdAnoDocumento);
				// Unit and copy number come straight from the current row, with no procedure call.
				AV9GrdNroUnidade = A922UndCod;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
				AV10GrdNroExemplar = A281DoeNroSequ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
				// The item count comes from a procedure keyed on document, unit and copy number.
				// Its out value passes through GXt_int11, all three keys are re-sent, and the
				// value is then narrowed to short.
				GXt_int11 = AV24GrdQtdItens;
				new retornaquantidadeitensdoexemplar(context ).execute(  A258DocNro,  A922UndCod,  A281DoeNroSequ, out  GXt_int11) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				AV24GrdQtdItens = (short)(GXt_int11);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24GrdQtdItens", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24GrdQtdItens), 4, 0)));
				/* In order to avoid pagination issues if the grid is filled in a user event or row loaded routine, the FirstRecordOnPage value is modified according to the checks made for paginating in a new page. */
				if ( ( subGrid1_Islastpage == 1 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
				{
					// A row inside the window is rendered and GRID1_nEOF is set to 1.
					sendrow_642( ) ;
					GRID1_nEOF = 1;
					// On the last page, when the current record is a multiple of the page size,
					// the page start moves to it; with 10 records per page, reaching record 20
					// sets GRID1_nFirstRecordOnPage to 20.
					if ( ( subGrid1_Islastpage == 1 ) && ( ((int)(GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( ))) == 0 ) )
					{
						GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
					}
				}
				// Once the record index reaches the end of the window, GRID1_nEOF is cleared; with
				// the page starting at 10 and 10 rows per page, record 20 triggers this. Rows past
				// the window are still counted but not sent.
				if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
				{
					GRID1_nEOF = 0;
				}
				// The counter is increased only after both checks, so the first fetched row is
				// tested against the starting value of GRID1_nCurrentRecord.
				GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
				pr_default.readNext(0);
			}
			// The cursor is closed only after the loop ends, so every fetched row, including those
			// outside the page window, has been read and counted by then.
			pr_default.close(0);
		}

	}

}
