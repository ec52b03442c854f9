/*
 * Server-side handlers for a GeneXus transaction web form whose record is keyed by PerNro, with a
 * period combo bound to PrdCod. InitializeDynEvents maps each client validation event to its
 * handler and lists the fields sent in and returned. Valid_Pernro reloads the screen for the
 * entered key and pushes every attribute back, along with its Z copy and the O copy of PerDesLong.
 * Valid_Perdeslong derives PerDesSemA from PerDesLong, and Valid_Prdcod checks PrdCod against
 * cursor 13. Cursors opened here are released by CloseOpenCursors, which cleanup calls.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedures;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class tmit007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Ajax callback that may replace the record number when the long description changed. It
		/// writes a bare JSON array, not a form, so its output is exactly what the client parses.
		/// </summary>
		protected void XC_5_4Q144( int A9PerNro ,
                                  string A795PerDesLong )
		{
			// O795PerDesLong holds the description as last sent to the client by Valid_Pernro, so
			// an unchanged description keeps the current number.
			if ( StringUtil.StrCmp(A795PerDesLong, O795PerDesLong) != 0 )
			{
				GXt_char1 = "PE";
				// pmap009 receives the literal "PE" and the number by reference, so the number
				// sent to the client below is whatever the call leaves in A9PerNro.
				new pmap009(context ).execute( ref  GXt_char1, ref  A9PerNro) ;
				AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// The number is formatted with 5 integer digits and no decimals, then left-trimmed.
			// For example, 42 is emitted as "42", giving the response [["42"],101].
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ".", "")))+"\"");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Returning false keeps this form out of single-page navigation, so it is always served as
		/// a full page.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Rebuilds the PRDCOD combo from cursor 18 on every call. The items are removed first so
		/// repeated calls do not duplicate entries.
		/// </summary>
		protected void init_web_controls( )
		{
			dynPrdCod.Name = "PRDCOD";
			dynPrdCod.WebTags = "";
			dynPrdCod.removeAllItems();
			/* Using cursor T004Q20 */
			pr_default.execute(18);
			// The loop adds one item per row, using code as value and description as text. It
			// stops when the cursor status becomes 101.
			while ( (pr_default.getStatus(18) != 101) )
			{
				dynPrdCod.addItem(T004Q20_A266PrdCod[0], T004Q20_A826PrdDes[0], 0);
				pr_default.readNext(18);
			}
			pr_default.close(18);
			// With an empty combo the current code is left untouched. Otherwise it is passed
			// through getValidValue against the freshly loaded items and marked non-null.
			if ( dynPrdCod.ItemCount > 0 )
			{
				A266PrdCod = dynPrdCod.getValidValue(A266PrdCod);
				n266PrdCod = false;
				AssignAttri("", false, "A266PrdCod", A266PrdCod);
			}
		}

		/// <summary>
		/// Prepares the screen after a key has been entered. It resets the confirmation flag, runs
		/// getEqualNoModal and moves focus to the long description.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal();
			GX_FocusControl = edtPerDesLong_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal runs before standaloneModal. Keep this order when adding logic
			// that one of them depends on.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The four mode tests compare Gx_mode with an exact, case-sensitive code, so a mode with
		/// different casing or padding matches none of them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Handler for VALID_PERNRO. It redraws the form for the entered key and sends back every
		/// output parameter declared for this event in InitializeDynEvents.
		/// </summary>
		public void Valid_Pernro( )
		{
			// Clears the null indicators for the key and the foreign keys before loading, and
			// takes PrdCod from the combo's current client value.
			n267TipCod = false;
			n9PerNro = false;
			n266PrdCod = false;
			A266PrdCod = dynPrdCod.CurrentValue;
			n266PrdCod = false;
			n268NpuCod = false;
			// Setting wbHandled to 1 marks the request as handled here before the screen is drawn.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// After dynload_actions the combo may hold different items, so the code is
			// re-validated against them before being sent back.
			if ( dynPrdCod.ItemCount > 0 )
			{
				A266PrdCod = dynPrdCod.getValidValue(A266PrdCod);
				n266PrdCod = false;
			}
			AssignAttri("", false, "A800PerNomAbre", StringUtil.RTrim( A800PerNomAbre));
			AssignAttri("", false, "A801PerNomComp", StringUtil.RTrim( A801PerNomComp));
			AssignAttri("", false, "A795PerDesLong", StringUtil.RTrim( A795PerDesLong));
			AssignAttri("", false, "A794PerDesAbre", StringUtil.RTrim( A794PerDesAbre));
			AssignAttri("", false, "A803PerNroCcn", StringUtil.RTrim( A803PerNroCcn));
			// Numeric attributes are sent as left-trimmed text with 0 decimals: PerCodEdit with 5
			// digits and PerQtdDias with 3.
			AssignAttri("", false, "A786PerCodEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(A786PerCodEdit), 5, 0, ".", "")));
			AssignAttri("", false, "A266PrdCod", StringUtil.RTrim( A266PrdCod));
			// The combo value and its item list are pushed as well, so the client list matches the
			// code just assigned.
			dynPrdCod.CurrentValue = StringUtil.RTrim( A266PrdCod);
			AssignProp("", false, dynPrdCod_Internalname, "Values", dynPrdCod.ToJavascriptSource(), true);
			AssignAttri("", false, "A785PerCodClas", StringUtil.RTrim( A785PerCodClas));
			AssignAttri("", false, "A805PerQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(A805PerQtdDias), 3, 0, ".", "")));
			AssignAttri("", false, "A804PerNroIssn", StringUtil.RTrim( A804PerNroIssn));
			AssignAttri("", false, "A792PerDes1Men", StringUtil.RTrim( A792PerDes1Men));
			AssignAttri("", false, "A796PerDesObse", StringUtil.RTrim( A796PerDesObse));
			AssignAttri("", false, "A791PerDes1Cam", StringUtil.RTrim( A791PerDes1Cam));
			AssignAttri("", false, "A793PerDes2Cam", StringUtil.RTrim( A793PerDes2Cam));
			AssignAttri("", false, "A267TipCod", StringUtil.RTrim( A267TipCod));
			AssignAttri("", false, "A955TipDes", StringUtil.RTrim( A955TipDes));
			AssignAttri("", false, "A787PerCodIdio", StringUtil.RTrim( A787PerCodIdio));
			AssignAttri("", false, "A790PerCodTipo", StringUtil.RTrim( A790PerCodTipo));
			AssignAttri("", false, "A799PerIndCont", StringUtil.RTrim( A799PerIndCont));
			AssignAttri("", false, "A784PerCodArea", StringUtil.RTrim( A784PerCodArea));
			AssignAttri("", false, "A789PerCodPais", StringUtil.RTrim( A789PerCodPais));
			AssignAttri("", false, "A268NpuCod", StringUtil.RTrim( A268NpuCod));
			AssignAttri("", false, "A711NpuDesNive", StringUtil.RTrim( A711NpuDesNive));
			AssignAttri("", false, "A798PerDesSubT", StringUtil.RTrim( A798PerDesSubT));
			AssignAttri("", false, "A802PerNomLoca", StringUtil.RTrim( A802PerNomLoca));
			AssignAttri("", false, "A797PerDesRedu", StringUtil.RTrim( A797PerDesRedu));
			AssignAttri("", false, "A788PerCodIndi", StringUtil.RTrim( A788PerCodIndi));
			AssignAttri("", false, "A269PerDesSemA", StringUtil.RTrim( A269PerDesSemA));
			AssignAttri("", false, "A826PrdDes", StringUtil.RTrim( A826PrdDes));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z fields go out as hidden fields so the next post carries the values the record
			// had when loaded.
			GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z800PerNomAbre", StringUtil.RTrim( Z800PerNomAbre));
			GxWebStd.gx_hidden_field( context, "Z801PerNomComp", StringUtil.RTrim( Z801PerNomComp));
			GxWebStd.gx_hidden_field( context, "Z795PerDesLong", StringUtil.RTrim( Z795PerDesLong));
			GxWebStd.gx_hidden_field( context, "Z794PerDesAbre", StringUtil.RTrim( Z794PerDesAbre));
			GxWebStd.gx_hidden_field( context, "Z803PerNroCcn", StringUtil.RTrim( Z803PerNroCcn));
			GxWebStd.gx_hidden_field( context, "Z786PerCodEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z786PerCodEdit), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z266PrdCod", StringUtil.RTrim( Z266PrdCod));
			GxWebStd.gx_hidden_field( context, "Z785PerCodClas", StringUtil.RTrim( Z785PerCodClas));
			GxWebStd.gx_hidden_field( context, "Z805PerQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z805PerQtdDias), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z804PerNroIssn", StringUtil.RTrim( Z804PerNroIssn));
			GxWebStd.gx_hidden_field( context, "Z792PerDes1Men", StringUtil.RTrim( Z792PerDes1Men));
			GxWebStd.gx_hidden_field( context, "Z796PerDesObse", StringUtil.RTrim( Z796PerDesObse));
			GxWebStd.gx_hidden_field( context, "Z791PerDes1Cam", StringUtil.RTrim( Z791PerDes1Cam));
			GxWebStd.gx_hidden_field( context, "Z793PerDes2Cam", StringUtil.RTrim( Z793PerDes2Cam));
			GxWebStd.gx_hidden_field( context, "Z267TipCod", StringUtil.RTrim( Z267TipCod));
			GxWebStd.gx_hidden_field( context, "Z955TipDes", StringUtil.RTrim( Z955TipDes));
			GxWebStd.gx_hidden_field( context, "Z787PerCodIdio", StringUtil.RTrim( Z787PerCodIdio));
			GxWebStd.gx_hidden_field( context, "Z790PerCodTipo", StringUtil.RTrim( Z790PerCodTipo));
			GxWebStd.gx_hidden_field( context, "Z799PerIndCont", StringUtil.RTrim( Z799PerIndCont));
			GxWebStd.gx_hidden_field( context, "Z784PerCodArea", StringUtil.RTrim( Z784PerCodArea));
			GxWebStd.gx_hidden_field( context, "Z789PerCodPais", StringUtil.RTrim( Z789PerCodPais));
			GxWebStd.gx_hidden_field( context, "Z268NpuCod", StringUtil.RTrim( Z268NpuCod));
			GxWebStd.gx_hidden_field( context, "Z711NpuDesNive", StringUtil.RTrim( Z711NpuDesNive));
			GxWebStd.gx_hidden_field( context, "Z798PerDesSubT", StringUtil.RTrim( Z798PerDesSubT));
			GxWebStd.gx_hidden_field( context, "Z802PerNomLoca", StringUtil.RTrim( Z802PerNomLoca));
			GxWebStd.gx_hidden_field( context, "Z797PerDesRedu", StringUtil.RTrim( Z797PerDesRedu));
			GxWebStd.gx_hidden_field( context, "Z788PerCodIndi", StringUtil.RTrim( Z788PerCodIndi));
			GxWebStd.gx_hidden_field( context, "Z269PerDesSemA", StringUtil.RTrim( Z269PerDesSemA));
			GxWebStd.gx_hidden_field( context, "Z826PrdDes", StringUtil.RTrim( Z826PrdDes));
			// The O copy of PerDesLong is what XC_5_4Q144 compares against, so it must be
			// refreshed whenever the record is reloaded.
			AssignAttri("", false, "O795PerDesLong", StringUtil.RTrim( O795PerDesLong));
			// The Enabled state of the BTN_GET, APAGA and BTN_ENTER2 buttons is re-sent because it
			// can change with the loaded record and the mode.
			AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			AssignProp("", false, bttApaga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttApaga_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter2_Enabled), 5, 0), true);
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Handler for VALID_PERDESLONG. garnorex016 receives the long description and the value 50
		/// and returns the text stored in PerDesSemA, which is then sent back to the client.
		/// </summary>
		public void Valid_Perdeslong( )
		{
			n266PrdCod = false;
			A266PrdCod = dynPrdCod.CurrentValue;
			n266PrdCod = false;
			GXt_char1 = A269PerDesSemA;
			new garnorex016(context ).execute( A795PerDesLong, 50, out GXt_char1) ;
			A269PerDesSemA = GXt_char1;
			dynload_actions( ) ;
			AssignAttri("", false, "A269PerDesSemA", StringUtil.RTrim( A269PerDesSemA));
		}

		/// <summary>
		/// Handler for VALID_PRDCOD. It looks up the chosen code with cursor 13, passing the null
		/// flag and the code as parameters.
		/// </summary>
		public void Valid_Prdcod( )
		{
			n266PrdCod = false;
			A266PrdCod = dynPrdCod.CurrentValue;
			n266PrdCod = false;
			/* Using cursor T004Q15 */
			pr_default.execute(13, new Object[] {n266PrdCod, A266PrdCod});
			// Status 101 means no row matched. An error is raised only for a non-blank code, so an
			// empty selection passes without a message.
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod)) ) )
				{
					// The message is tied to the PRDCOD control, AnyError is set to 1 and focus
					// moves to the combo so the user can correct it.
					GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "PRDCOD");
					AnyError = 1;
					GX_FocusControl = dynPrdCod_Internalname;
				}
			}
			// The description is read from the cursor buffer before the cursor is closed, and it
			// is returned in the PRDDES output field.
			A826PrdDes = T004Q15_A826PrdDes[0];
			pr_default.close(13);
			dynload_actions( ) ;
			AssignAttri("", false, "A826PrdDes", StringUtil.RTrim( A826PrdDes));
		}

		/// <summary>
		/// Each event is registered in two calls. The first string opens the object with handler
		/// and iparms, and the second starts with a comma and closes it with oparms, so the two
		/// strings must stay paired and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The pictures follow the attributes' formats: ZZZZ9 fits the 5-digit numbers, and @!
			// is used on the code fields.
			setEventMetadata("VALID_PERNRO","{handler:'Valid_Pernro',iparms:[{av:'AV12Origem',fld:'vORIGEM',pic:''},{av:'A788PerCodIndi',fld:'PERCODINDI',pic:''},{av:'A797PerDesRedu',fld:'PERDESREDU',pic:''},{av:'A802PerNomLoca',fld:'PERNOMLOCA',pic:''},{av:'A798PerDesSubT',fld:'PERDESSUBT',pic:''},{av:'A789PerCodPais',fld:'PERCODPAIS',pic:''},{av:'A784PerCodArea',fld:'PERCODAREA',pic:''},{av:'A799PerIndCont',fld:'PERINDCONT',pic:''},{av:'A790PerCodTipo',fld:'PERCODTIPO',pic:'@!'},{av:'A267TipCod',fld:'TIPCOD',pic:'@!'},{av:'A793PerDes2Cam',fld:'PERDES2CAM',pic:''},{av:'A791PerDes1Cam',fld:'PERDES1CAM',pic:''},{av:'A804PerNroIssn',fld:'PERNROISSN',pic:''},{av:'A785PerCodClas',fld:'PERCODCLAS',pic:'@!'},{av:'A803PerNroCcn',fld:'PERNROCCN',pic:''},{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'A786PerCodEdit',fld:'PERCODEDIT',pic:'ZZZZ9'},{av:'A268NpuCod',fld:'NPUCOD',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A787PerCodIdio',fld:'PERCODIDIO',pic:'@!'},{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]");
			setEventMetadata("VALID_PERNRO",",oparms:[{av:'A800PerNomAbre',fld:'PERNOMABRE',pic:''},{av:'A801PerNomComp',fld:'PERNOMCOMP',pic:''},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'A794PerDesAbre',fld:'PERDESABRE',pic:''},{av:'A803PerNroCcn',fld:'PERNROCCN',pic:''},{av:'A786PerCodEdit',fld:'PERCODEDIT',pic:'ZZZZ9'},{av:'A785PerCodClas',fld:'PERCODCLAS',pic:'@!'},{av:'A805PerQtdDias',fld:'PERQTDDIAS',pic:'ZZ9'},{av:'A804PerNroIssn',fld:'PERNROISSN',pic:''},{av:'A792PerDes1Men',fld:'PERDES1MEN',pic:''},{av:'A796PerDesObse',fld:'PERDESOBSE',pic:''},{av:'A791PerDes1Cam',fld:'PERDES1CAM',pic:''},{av:'A793PerDes2Cam',fld:'PERDES2CAM',pic:''},{av:'A267TipCod',fld:'TIPCOD',pic:'@!'},{av:'A955TipDes',fld:'TIPDES',pic:''},{av:'A787PerCodIdio',fld:'PERCODIDIO',pic:'@!'},{av:'A790PerCodTipo',fld:'PERCODTIPO',pic:'@!'},{av:'A799PerIndCont',fld:'PERINDCONT',pic:''},{av:'A784PerCodArea',fld:'PERCODAREA',pic:''},{av:'A789PerCodPais',fld:'PERCODPAIS',pic:''},{av:'A268NpuCod',fld:'NPUCOD',pic:''},{av:'A711NpuDesNive',fld:'NPUDESNIVE',pic:''},{av:'A798PerDesSubT',fld:'PERDESSUBT',pic:''},{av:'A802PerNomLoca',fld:'PERNOMLOCA',pic:''},{av:'A797PerDesRedu',fld:'PERDESREDU',pic:''},{av:'A788PerCodIndi',fld:'PERCODINDI',pic:''},{av:'A269PerDesSemA',fld:'PERDESSEMA',pic:''},{av:'A826PrdDes',fld:'PRDDES',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z9PerNro'},{av:'Z800PerNomAbre'},{av:'Z801PerNomComp'},{av:'Z795PerDesLong'},{av:'Z794PerDesAbre'},{av:'Z803PerNroCcn'},{av:'Z786PerCodEdit'},{av:'Z266PrdCod'},{av:'Z785PerCodClas'},{av:'Z805PerQtdDias'},{av:'Z804PerNroIssn'},{av:'Z792PerDes1Men'},{av:'Z796PerDesObse'},{av:'Z791PerDes1Cam'},{av:'Z793PerDes2Cam'},{av:'Z267TipCod'},{av:'Z955TipDes'},{av:'Z787PerCodIdio'},{av:'Z790PerCodTipo'},{av:'Z799PerIndCont'},{av:'Z784PerCodArea'},{av:'Z789PerCodPais'},{av:'Z268NpuCod'},{av:'Z711NpuDesNive'},{av:'Z798PerDesSubT'},{av:'Z802PerNomLoca'},{av:'Z797PerDesRedu'},{av:'Z788PerCodIndi'},{av:'Z269PerDesSemA'},{av:'Z826PrdDes'},{av:'O795PerDesLong'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'APAGA',prop:'Enabled'},{ctrl:'BTN_ENTER2',prop:'Enabled'},{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]}");
			setEventMetadata("VALID_PERDESLONG","{handler:'Valid_Perdeslong',iparms:[{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'A269PerDesSemA',fld:'PERDESSEMA',pic:''},{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]");
			setEventMetadata("VALID_PERDESLONG",",oparms:[{av:'A269PerDesSemA',fld:'PERDESSEMA',pic:''},{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]}");
			// VALID_PERDESABRE only sends and receives the combo and its code.
			setEventMetadata("VALID_PERDESABRE","{handler:'Valid_Perdesabre',iparms:[{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]");
			setEventMetadata("VALID_PERDESABRE",",oparms:[{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]}");
			setEventMetadata("VALID_PRDCOD","{handler:'Valid_Prdcod',iparms:[{av:'A826PrdDes',fld:'PRDDES',pic:''},{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]");
			setEventMetadata("VALID_PRDCOD",",oparms:[{av:'A826PrdDes',fld:'PRDDES',pic:''},{av:'dynPrdCod'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'}]}");
		}

		/// <summary>
		/// Flushes buffered output before releasing cursors. Connections are closed only when this
		/// object runs as the main program.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1 and 13, the latter being the one opened in Valid_Prdcod.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(13);
		}
	}

}
