/*
 * Serves the server side of a GeneXus web form for document records and its AJAX field checks.
 * init_web_controls fills the fixed radio and combo items, and AfterKeyLoadScreen resets the
 * confirmation flag and focus before the standalone steps run. The four Is* helpers read the
 * shared Gx_mode string. Valid_Docnro reloads and redraws the screen, then pushes every attribute,
 * its Z-prefixed hidden counterpart and the button states to the client. Each other Valid_* method
 * runs one numbered pr_default cursor with the entered key, reports a missing row, copies the
 * looked-up description and sends it back.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class tabt008 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Loads the fixed code/label pairs for the radio and both combos. After each combo is
		/// filled, its attribute is passed through getValidValue and pushed to the client, so the
		/// stored code agrees with the item list. The radio gets no such step here.
		/// </summary>
		protected void init_web_controls( )
		{
			radTidIndNroT.Name = "TIDINDNROT";
			radTidIndNroT.WebTags = "";
			radTidIndNroT.addItem("S", "Possui número do tombo", 0);
			radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
			cmbTidIndModo.Name = "TIDINDMODO";
			cmbTidIndModo.WebTags = "";
			cmbTidIndModo.addItem("S", "Seriada", 0);
			cmbTidIndModo.addItem("N", "Não seriada", 0);
			// Two items were just added, so ItemCount is 2 and this branch always runs at this
			// point.
			if ( cmbTidIndModo.ItemCount > 0 )
			{
				A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
				AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
			}
			cmbDocTipRegi.Name = "DOCTIPREGI";
			cmbDocTipRegi.WebTags = "";
			cmbDocTipRegi.addItem("a", "Material textual", 0);
			cmbDocTipRegi.addItem("c", "Notação musical impressa", 0);
			cmbDocTipRegi.addItem("d", "Notação musical manuscrita", 0);
			cmbDocTipRegi.addItem("e", "Material cartográfico impresso", 0);
			cmbDocTipRegi.addItem("f", "Material cartográfico manuscrito", 0);
			cmbDocTipRegi.addItem("g", "Material gráfico projetável", 0);
			cmbDocTipRegi.addItem("i", "Gravação de som não-musical", 0);
			cmbDocTipRegi.addItem("j", "Gravação de som musical", 0);
			cmbDocTipRegi.addItem("k", "Material gráfico bidimensional não projetável", 0);
			cmbDocTipRegi.addItem("m", "Recurso eletrônico", 0);
			cmbDocTipRegi.addItem("o", "Kit", 0);
			cmbDocTipRegi.addItem("p", "Material misto", 0);
			cmbDocTipRegi.addItem("r", "Artefatos tridimensionais e objetos da natureza", 0);
			cmbDocTipRegi.addItem("s", "Periódico/Recurso integrado", 0);
			cmbDocTipRegi.addItem("t", "Manuscrito", 0);
			// A single blank is a valid code. Because values are RTrimmed when sent, " " reaches
			// the client as an empty string.
			cmbDocTipRegi.addItem(" ", "A definir", 0);
			if ( cmbDocTipRegi.ItemCount > 0 )
			{
				A518DocTipRegi = cmbDocTipRegi.getValidValue(A518DocTipRegi);
				AssignAttri("", false, "A518DocTipRegi", A518DocTipRegi);
			}
		}


		/// <summary>
		/// Sets IsConfirmed to 0 and focus to the TidCod field, then runs getEqualNoModal,
		/// standaloneNotModal and standaloneModal in that order. Valid_Docnro calls it before Draw,
		/// so the redraw uses these settings.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			// LTrimStr with length 4 and no decimals turns 0 into "0" for the client.
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtTidCod_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The four mode helpers each compare Gx_mode with one literal via StrCmp. Any other value,
		/// including an empty mode, makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false);
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false);
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false);
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false);
		}

		/// <summary>
		/// Runs when the document number is validated. It syncs both combos, reloads and redraws
		/// the screen, then sends the full attribute set, the Z hidden fields and the button
		/// states. The response therefore carries whatever values the reload produced.
		/// </summary>
		public void Valid_Docnro( )
		{
			// Reading CurrentValue and writing it straight back aligns the attribute and the
			// control before the reload uses them.
			A945TidIndModo = cmbTidIndModo.CurrentValue;
			cmbTidIndModo.CurrentValue = A945TidIndModo;
			A518DocTipRegi = cmbDocTipRegi.CurrentValue;
			cmbDocTipRegi.CurrentValue = A518DocTipRegi;
			// Clears the null indicator of RpiNroSequ so the reload treats it as having a value.
			n1319RpiNroSequ = false;
			// Sets wbHandled to 1 on the context before the screen is reloaded and redrawn.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// The reload may have changed the codes, so both combos are checked with getValidValue
			// again before the values are sent.
			if ( cmbDocTipRegi.ItemCount > 0 )
			{
				A518DocTipRegi = cmbDocTipRegi.getValidValue(A518DocTipRegi);
				cmbDocTipRegi.CurrentValue = A518DocTipRegi;
			}
			// The radio code is right-trimmed so a padded value such as "S " matches the "S" item.
			A946TidIndNroT = StringUtil.RTrim( A946TidIndNroT);
			if ( cmbTidIndModo.ItemCount > 0 )
			{
				A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
				cmbTidIndModo.CurrentValue = A945TidIndModo;
			}
			// Text attributes are sent RTrimmed. Numbers go through NToC with their field width
			// and 0 decimals and are then LTrimmed, so A9PerNro = 42 becomes the padded width-5
			// text "   42" and then "42". The date uses the 99/99/9999 mask.
			AssignAttri("", false, "A1TidCod", StringUtil.RTrim( A1TidCod));
			AssignAttri("", false, "A13DocCodAssu", StringUtil.RTrim( A13DocCodAssu));
			AssignAttri("", false, "A14DocCodAuto", StringUtil.RTrim( A14DocCodAuto));
			AssignAttri("", false, "A2IdiCod", StringUtil.RTrim( A2IdiCod));
			AssignAttri("", false, "A509DocNomL1Au", StringUtil.RTrim( A509DocNomL1Au));
			AssignAttri("", false, "A508DocNomCong", StringUtil.RTrim( A508DocNomCong));
			AssignAttri("", false, "A11DocNomAuto", StringUtil.RTrim( A11DocNomAuto));
			AssignAttri("", false, "A500DocDesL1Ti", StringUtil.RTrim( A500DocDesL1Ti));
			AssignAttri("", false, "A498DocDesEqui", StringUtil.RTrim( A498DocDesEqui));
			AssignAttri("", false, "A12DocDesTitu", StringUtil.RTrim( A12DocDesTitu));
			AssignAttri("", false, "A9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ".", "")));
			AssignAttri("", false, "A497DocDesEdic", StringUtil.RTrim( A497DocDesEdic));
			AssignAttri("", false, "A501DocDesLoca", StringUtil.RTrim( A501DocDesLoca));
			AssignAttri("", false, "A503DocDesPagi", StringUtil.RTrim( A503DocDesPagi));
			AssignAttri("", false, "A513DocNroVolu", StringUtil.RTrim( A513DocNroVolu));
			AssignAttri("", false, "A511DocNroPubl", StringUtil.RTrim( A511DocNroPubl));
			AssignAttri("", false, "A10DocDatInse", context.localUtil.Format(A10DocDatInse, "99/99/9999"));
			AssignAttri("", false, "A516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A516DocQtdVolu), 3, 0, ".", "")));
			AssignAttri("", false, "A499DocDesISBN", StringUtil.RTrim( A499DocDesISBN));
			AssignAttri("", false, "A495DocDesBibl", StringUtil.RTrim( A495DocDesBibl));
			AssignAttri("", false, "A507DocNomApli", StringUtil.RTrim( A507DocNomApli));
			AssignAttri("", false, "A504DocDesPubl", StringUtil.RTrim( A504DocDesPubl));
			AssignAttri("", false, "A493DocAnoEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(A493DocAnoEdic), 4, 0, ".", "")));
			AssignAttri("", false, "A496DocDesCole", StringUtil.RTrim( A496DocDesCole));
			AssignAttri("", false, "A494DocAnoPubl", StringUtil.RTrim( A494DocAnoPubl));
			AssignAttri("", false, "A510DocNomSecA", StringUtil.RTrim( A510DocNomSecA));
			AssignAttri("", false, "A505DocDesSecT", StringUtil.RTrim( A505DocDesSecT));
			AssignAttri("", false, "A502DocDesNotG", StringUtil.RTrim( A502DocDesNotG));
			AssignAttri("", false, "A517DocTipClas", StringUtil.RTrim( A517DocTipClas));
			AssignAttri("", false, "A518DocTipRegi", StringUtil.RTrim( A518DocTipRegi));
			cmbDocTipRegi.CurrentValue = StringUtil.RTrim( A518DocTipRegi);
			// Sends the combo's item list as JavaScript source under "Values", so the client
			// rebuilds its options along with the selected code.
			AssignProp("", false, cmbDocTipRegi_Internalname, "Values", cmbDocTipRegi.ToJavascriptSource(), true);
			AssignAttri("", false, "A7AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A7AcoNro), 3, 0, ".", "")));
			AssignAttri("", false, "A8SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A8SacNro), 3, 0, ".", "")));
			AssignAttri("", false, "A1319RpiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319RpiNroSequ), 5, 0, ".", "")));
			AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
			AssignAttri("", false, "A946TidIndNroT", StringUtil.RTrim( A946TidIndNroT));
			radTidIndNroT.CurrentValue = StringUtil.RTrim( A946TidIndNroT);
			AssignProp("", false, radTidIndNroT_Internalname, "Values", radTidIndNroT.ToJavascriptSource(), true);
			AssignAttri("", false, "A945TidIndModo", StringUtil.RTrim( A945TidIndModo));
			cmbTidIndModo.CurrentValue = StringUtil.RTrim( A945TidIndModo);
			AssignProp("", false, cmbTidIndModo_Internalname, "Values", cmbTidIndModo.ToJavascriptSource(), true);
			AssignAttri("", false, "A668IdiDes", StringUtil.RTrim( A668IdiDes));
			AssignAttri("", false, "A795PerDesLong", StringUtil.RTrim( A795PerDesLong));
			AssignAttri("", false, "A192AcoDes", StringUtil.RTrim( A192AcoDes));
			AssignAttri("", false, "A127SacNom", StringUtil.RTrim( A127SacNom));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z-prefixed fields go out as hidden inputs with the same formatting as their A
			// counterparts. Z5DocNro uses width 6 and has no AssignAttri partner in this method.
			GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
			GxWebStd.gx_hidden_field( context, "Z13DocCodAssu", StringUtil.RTrim( Z13DocCodAssu));
			GxWebStd.gx_hidden_field( context, "Z14DocCodAuto", StringUtil.RTrim( Z14DocCodAuto));
			GxWebStd.gx_hidden_field( context, "Z2IdiCod", StringUtil.RTrim( Z2IdiCod));
			GxWebStd.gx_hidden_field( context, "Z509DocNomL1Au", StringUtil.RTrim( Z509DocNomL1Au));
			GxWebStd.gx_hidden_field( context, "Z508DocNomCong", StringUtil.RTrim( Z508DocNomCong));
			GxWebStd.gx_hidden_field( context, "Z11DocNomAuto", StringUtil.RTrim( Z11DocNomAuto));
			GxWebStd.gx_hidden_field( context, "Z500DocDesL1Ti", StringUtil.RTrim( Z500DocDesL1Ti));
			GxWebStd.gx_hidden_field( context, "Z498DocDesEqui", StringUtil.RTrim( Z498DocDesEqui));
			GxWebStd.gx_hidden_field( context, "Z12DocDesTitu", StringUtil.RTrim( Z12DocDesTitu));
			GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z497DocDesEdic", StringUtil.RTrim( Z497DocDesEdic));
			GxWebStd.gx_hidden_field( context, "Z501DocDesLoca", StringUtil.RTrim( Z501DocDesLoca));
			GxWebStd.gx_hidden_field( context, "Z503DocDesPagi", StringUtil.RTrim( Z503DocDesPagi));
			GxWebStd.gx_hidden_field( context, "Z513DocNroVolu", StringUtil.RTrim( Z513DocNroVolu));
			GxWebStd.gx_hidden_field( context, "Z511DocNroPubl", StringUtil.RTrim( Z511DocNroPubl));
			GxWebStd.gx_hidden_field( context, "Z10DocDatInse", context.localUtil.Format(Z10DocDatInse, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516DocQtdVolu), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z499DocDesISBN", StringUtil.RTrim( Z499DocDesISBN));
			GxWebStd.gx_hidden_field( context, "Z495DocDesBibl", StringUtil.RTrim( Z495DocDesBibl));
			GxWebStd.gx_hidden_field( context, "Z507DocNomApli", StringUtil.RTrim( Z507DocNomApli));
			GxWebStd.gx_hidden_field( context, "Z504DocDesPubl", StringUtil.RTrim( Z504DocDesPubl));
			GxWebStd.gx_hidden_field( context, "Z493DocAnoEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z493DocAnoEdic), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z496DocDesCole", StringUtil.RTrim( Z496DocDesCole));
			GxWebStd.gx_hidden_field( context, "Z494DocAnoPubl", StringUtil.RTrim( Z494DocAnoPubl));
			GxWebStd.gx_hidden_field( context, "Z510DocNomSecA", StringUtil.RTrim( Z510DocNomSecA));
			GxWebStd.gx_hidden_field( context, "Z505DocDesSecT", StringUtil.RTrim( Z505DocDesSecT));
			GxWebStd.gx_hidden_field( context, "Z502DocDesNotG", StringUtil.RTrim( Z502DocDesNotG));
			GxWebStd.gx_hidden_field( context, "Z517DocTipClas", StringUtil.RTrim( Z517DocTipClas));
			GxWebStd.gx_hidden_field( context, "Z518DocTipRegi", StringUtil.RTrim( Z518DocTipRegi));
			GxWebStd.gx_hidden_field( context, "Z7AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z7AcoNro), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z8SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8SacNro), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1319RpiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1319RpiNroSequ), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
			GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
			GxWebStd.gx_hidden_field( context, "Z945TidIndModo", StringUtil.RTrim( Z945TidIndModo));
			GxWebStd.gx_hidden_field( context, "Z668IdiDes", StringUtil.RTrim( Z668IdiDes));
			GxWebStd.gx_hidden_field( context, "Z795PerDesLong", StringUtil.RTrim( Z795PerDesLong));
			GxWebStd.gx_hidden_field( context, "Z192AcoDes", StringUtil.RTrim( Z192AcoDes));
			GxWebStd.gx_hidden_field( context, "Z127SacNom", StringUtil.RTrim( Z127SacNom));
			// Each button's Enabled number is sent as text, so the client shows the states left by
			// the reload.
			AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			// Ends the response by writing the closing hidden fields after all the values above.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Looks up the document type by TidCod and returns its description, number indicator and
		/// mode. Unlike the other lookups, no null flag is passed and the blank-key test is absent.
		/// A missing row is reported for any code, including an empty one.
		/// </summary>
		public void Valid_Tidcod( )
		{
			A945TidIndModo = cmbTidIndModo.CurrentValue;
			cmbTidIndModo.CurrentValue = A945TidIndModo;
			/* Using cursor T000521 */
			pr_default.execute(19, new Object[] {A1TidCod});
			// A status of 101 is the case this code treats as no matching row. It queues a
			// ForeignKeyNotFound message for TIDCOD, sets AnyError and moves focus.
			if ( (pr_default.getStatus(19) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
			}
			// The first element of each cursor column is copied whatever the status was, and the
			// combo is re-synced to the new mode.
			A942TidDes = T000521_A942TidDes[0];
			A946TidIndNroT = T000521_A946TidIndNroT[0];
			A945TidIndModo = T000521_A945TidIndModo[0];
			cmbTidIndModo.CurrentValue = A945TidIndModo;
			// The cursor is closed before dynload_actions runs and before the values are sent.
			pr_default.close(19);
			dynload_actions( ) ;
			A946TidIndNroT = StringUtil.RTrim( A946TidIndNroT);
			// The mode from the row is checked against the combo items before it is sent, as in
			// Valid_Docnro.
			if ( cmbTidIndModo.ItemCount > 0 )
			{
				A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
				cmbTidIndModo.CurrentValue = A945TidIndModo;
			}
			AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
			AssignAttri("", false, "A946TidIndNroT", StringUtil.RTrim( A946TidIndNroT));
			radTidIndNroT.CurrentValue = StringUtil.RTrim( A946TidIndNroT);
			AssignProp("", false, radTidIndNroT_Internalname, "Values", radTidIndNroT.ToJavascriptSource(), true);
			AssignAttri("", false, "A945TidIndModo", StringUtil.RTrim( A945TidIndModo));
			cmbTidIndModo.CurrentValue = StringUtil.RTrim( A945TidIndModo);
			AssignProp("", false, cmbTidIndModo_Internalname, "Values", cmbTidIndModo.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Clears the null flag and looks up the language description by IdiCod. A missing row
		/// counts as an error only when the trimmed code is non-empty. For example, "   " trims to
		/// "" and is accepted as no language.
		/// </summary>
		public void Valid_Idicod( )
		{
			n2IdiCod = false;
			/* Using cursor T000522 */
			pr_default.execute(20, new Object[] {n2IdiCod, A2IdiCod});
			if ( (pr_default.getStatus(20) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ) )
				{
					GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
					AnyError = 1;
					GX_FocusControl = edtIdiCod_Internalname;
				}
			}
			// The description is taken from the cursor buffer after the status check and sent back
			// RTrimmed.
			A668IdiDes = T000522_A668IdiDes[0];
			pr_default.close(20);
			dynload_actions( ) ;
			AssignAttri("", false, "A668IdiDes", StringUtil.RTrim( A668IdiDes));
		}

		/// <summary>
		/// Looks up the periodical by PerNro. Zero means no periodical was entered, so a missing
		/// row with PerNro = 0 adds no message.
		/// </summary>
		public void Valid_Pernro( )
		{
			n9PerNro = false;
			/* Using cursor T000523 */
			pr_default.execute(21, new Object[] {n9PerNro, A9PerNro});
			if ( (pr_default.getStatus(21) == 101) )
			{
				if ( ! (0==A9PerNro) )
				{
					GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
					AnyError = 1;
					GX_FocusControl = edtPerNro_Internalname;
				}
			}
			A795PerDesLong = T000523_A795PerDesLong[0];
			pr_default.close(21);
			dynload_actions( ) ;
			AssignAttri("", false, "A795PerDesLong", StringUtil.RTrim( A795PerDesLong));
		}

		/// <summary>
		/// Looks up the knowledge-area description by AcoNro. As with PerNro, 0 counts as not
		/// entered and only a non-zero number with no row is reported.
		/// </summary>
		public void Valid_Aconro( )
		{
			n7AcoNro = false;
			/* Using cursor T000524 */
			pr_default.execute(22, new Object[] {n7AcoNro, A7AcoNro});
			if ( (pr_default.getStatus(22) == 101) )
			{
				if ( ! (0==A7AcoNro) )
				{
					GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
				}
			}
			A192AcoDes = T000524_A192AcoDes[0];
			pr_default.close(22);
			dynload_actions( ) ;
			AssignAttri("", false, "A192AcoDes", StringUtil.RTrim( A192AcoDes));
		}

		/// <summary>
		/// Checks the sub-area by the pair (AcoNro, SacNro). It clears both null flags and passes
		/// them alongside their values.
		/// </summary>
		public void Valid_Sacnro( )
		{
			n7AcoNro = false;
			n8SacNro = false;
			/* Using cursor T000525 */
			pr_default.execute(23, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
			if ( (pr_default.getStatus(23) == 101) )
			{
				// The error is raised only when both numbers are non-zero. For example, AcoNro = 3
				// and SacNro = 0 adds no message even without a row. The message is tied to ACONRO
				// and focus goes to the AcoNro field rather than SacNro.
				if ( ! ( (0==A7AcoNro) || (0==A8SacNro) ) )
				{
					GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
				}
			}
			// The sub-area name is read from the cursor buffer and sent back after the cursor is
			// closed.
			A127SacNom = T000525_A127SacNom[0];
			pr_default.close(23);
			dynload_actions( ) ;
			AssignAttri("", false, "A127SacNom", StringUtil.RTrim( A127SacNom));
		}

		/// <summary>
		/// Returns false, so this handler reports that it does not support single-page application
		/// mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}
}
