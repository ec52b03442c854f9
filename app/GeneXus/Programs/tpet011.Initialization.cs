/*
 * Handles the tpet011 form's server-side field validations, plus cleanup and setup of its buffers
 * and data store. Valid_Pernro and Valid_Leicod copy posted values into the A-prefixed fields and
 * look up related rows through numbered pr_default cursors. Valid_Assnro instead reloads the
 * screen for the posted key. Each Valid method clears dependent fields when AnyError is 1, then
 * writes a JSON array of values and the message list to the response. initialize must run first:
 * it allocates the one-element result buffers and registers them with DataStoreProvider, where a
 * buffer group's position in that table is the index that execute, getStatus and close use.
 * cleanup flushes output and closes the cursors.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class tpet011 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets both key parts, reloads the screen through AfterKeyLoadScreen, Draw and
		/// dynload_actions, and returns the full record state. The response is a positional JSON
		/// array, so adding, removing or reordering an entry shifts every later position.
		/// </summary>
		public void Valid_Assnro( int GX_Parm1 ,
								  int GX_Parm2 )
		{
			A57AssNro = GX_Parm1;
			A652PerNro = GX_Parm2;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			// On error, the fields derived from the periodical and its periodicity are blanked so
			// the reply carries no values from a failed load; n683PrdCod is reset along with the
			// code.
			if ( AnyError == 1 )
			{
				A642PerDesAbre = "";
				A643PerDesLong = "";
				A654PerNroIssn = "";
				A655PerQtdDias = 0;
				A683PrdCod = "";
				n683PrdCod = false;
				A684PrdDes = "";
			}
			// Numbers are formatted with NToC to a fixed width and zero decimals, then
			// left-trimmed to drop the padding, so a PerNro of 42 is sent as "42".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
			isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
			isValidOutput.Add(StringUtil.RTrim( A654PerNroIssn));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A655PerQtdDias), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
			isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
			// Gx_mode sits between the current A values and the Z-prefixed copies, which follow in
			// the same field order.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z642PerDesAbre));
			isValidOutput.Add(StringUtil.RTrim( Z643PerDesLong));
			isValidOutput.Add(StringUtil.RTrim( Z654PerNroIssn));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z655PerQtdDias), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z683PrdCod));
			isValidOutput.Add(StringUtil.RTrim( Z684PrdDes));
			// The grid container and the three button-enabled flags are added as objects rather
			// than formatted strings, unlike the field values before them.
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			// The message list always goes last, so the client gets any errors raised while
			// loading.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Validates a periodical number and refreshes its dependent descriptions. The posted
		/// values are copied in first, so they are what gets returned unless a lookup replaces them
		/// or an error blanks them.
		/// </summary>
		public void Valid_Pernro( int GX_Parm1 ,
								  String GX_Parm2 ,
								  String GX_Parm3 ,
								  String GX_Parm4 ,
								  String GX_Parm5 ,
								  short GX_Parm6 ,
								  String GX_Parm7 )
		{
			A652PerNro = GX_Parm1;
			A683PrdCod = GX_Parm2;
			n683PrdCod = false;
			A642PerDesAbre = GX_Parm3;
			A643PerDesLong = GX_Parm4;
			A654PerNroIssn = GX_Parm5;
			A655PerQtdDias = GX_Parm6;
			A684PrdDes = GX_Parm7;
			/* Using cursor T005B19 */
			pr_default.execute(17, new Object[] {A652PerNro});
			// A status of 101 is treated as no matching row: the error is recorded against PERNRO
			// and focus moves to that field.
			if ( (pr_default.getStatus(17) == 101) )
			{
				GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
				AnyError = 1;
				GX_FocusControl = edtPerNro_Internalname;
			}
			if ( AnyError == 0 )
			{
				// The cursor writes its row into element 0 of each one-element buffer, including
				// the null flag for PrdCod.
				A642PerDesAbre = T005B19_A642PerDesAbre[0];
				A643PerDesLong = T005B19_A643PerDesLong[0];
				A654PerNroIssn = T005B19_A654PerNroIssn[0];
				A655PerQtdDias = T005B19_A655PerQtdDias[0];
				A683PrdCod = T005B19_A683PrdCod[0];
				n683PrdCod = T005B19_n683PrdCod[0];
			}
			// Cursor 17 is closed before cursor 18 runs; CloseOpenCursors also closes both
			// indexes.
			pr_default.close(17);
			/* Using cursor T005B20 */
			pr_default.execute(18, new Object[] {n683PrdCod, A683PrdCod});
			if ( (pr_default.getStatus(18) == 101) )
			{
				// A missing periodicity counts as an error only when PrdCod is non-blank; a blank
				// code means no periodicity is set, and no message is added.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) ) )
				{
					GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			// This runs whenever no error was raised, which includes the blank-code case where
			// cursor 18 found no row; A684PrdDes then takes whatever element 0 of the buffer
			// holds.
			if ( AnyError == 0 )
			{
				A684PrdDes = T005B20_A684PrdDes[0];
			}
			pr_default.close(18);
			dynload_actions( ) ;
			// Blanking on error covers a failure from either lookup or from dynload_actions.
			if ( AnyError == 1 )
			{
				A642PerDesAbre = "";
				A643PerDesLong = "";
				A654PerNroIssn = "";
				A655PerQtdDias = 0;
				A683PrdCod = "";
				n683PrdCod = false;
				A684PrdDes = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
			isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
			isValidOutput.Add(StringUtil.RTrim( A654PerNroIssn));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A655PerQtdDias), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
			isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Validates a reader code in a grid row and returns its three descriptive fields plus
		/// messages, following the same steps as Valid_Pernro with a single lookup.
		/// </summary>
		public void Valid_Leicod( short GX_Parm1 ,
								  String GX_Parm2 ,
								  String GX_Parm3 ,
								  String GX_Parm4 )
		{
			A497LeiCod = GX_Parm1;
			A498LeiDesSeto = GX_Parm2;
			A499LeiNomLeit = GX_Parm3;
			A500LeiNroRama = GX_Parm4;
			/* Using cursor T005B33 */
			pr_default.execute(31, new Object[] {A497LeiCod});
			// Not found is reported against LEICOD and focus goes to the reader code field.
			if ( (pr_default.getStatus(31) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitor'.", "ForeignKeyNotFound", 1, "LEICOD");
				AnyError = 1;
				GX_FocusControl = edtLeiCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				A498LeiDesSeto = T005B33_A498LeiDesSeto[0];
				A499LeiNomLeit = T005B33_A499LeiNomLeit[0];
				A500LeiNroRama = T005B33_A500LeiNroRama[0];
			}
			pr_default.close(31);
			dynload_actions( ) ;
			// On error, all three reader fields are returned empty instead of the posted values.
			if ( AnyError == 1 )
			{
				A498LeiDesSeto = "";
				A499LeiNomLeit = "";
				A500LeiNroRama = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A498LeiDesSeto));
			isValidOutput.Add(StringUtil.RTrim( A499LeiNomLeit));
			isValidOutput.Add(StringUtil.RTrim( A500LeiNroRama));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Output is flushed before cursors are closed. Connections are closed only when this
		/// handler runs as the main program, so a caller's connections stay open.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 32, 31, 24, 12, 11, 17 and 18, which by table position are T005B34,
		/// T005B33, T005B26, T005B14, T005B13, T005B19 and T005B20.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(32);
			pr_default.close(31);
			pr_default.close(24);
			pr_default.close(12);
			pr_default.close(11);
			pr_default.close(17);
			pr_default.close(18);
		}

		/// <summary>
		/// Resets the string fields to empty and allocates the form, grid objects, output
		/// collection and every cursor buffer before any handler runs.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A683PrdCod = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_check_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			bttBtn_help_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			A684PrdDes = "";
			lblTextblock5_Jsonclick = "";
			A642PerDesAbre = "";
			lblTextblock6_Jsonclick = "";
			A643PerDesLong = "";
			lblTextblock7_Jsonclick = "";
			A654PerNroIssn = "";
			lblTextblock8_Jsonclick = "";
			// The grid container is built with the current context, and the Grid1Container
			// reference is returned as is by Valid_Assnro.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A498LeiDesSeto = "";
			A499LeiNomLeit = "";
			A500LeiNroRama = "";
			Gx_mode = "";
			sMode145 = "";
			edtavnRcdDeleted_145_Internalname = "";
			edtLeiCod_Internalname = "";
			edtLeiDesSeto_Internalname = "";
			edtLeiNomLeit_Internalname = "";
			edtLeiNroRama_Internalname = "";
			edtLrcNroSeq_Internalname = "";
			edtLrcQtdDias_Internalname = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			sMode116 = "";
			Z642PerDesAbre = "";
			Z643PerDesLong = "";
			Z654PerNroIssn = "";
			Z683PrdCod = "";
			Z684PrdDes = "";
			// Every result buffer is a one-element array; the handlers always read element 0 after
			// a fetch.
			T005B9_A57AssNro = new int[1] ;
			T005B9_A684PrdDes = new String[] {""} ;
			T005B9_A642PerDesAbre = new String[] {""} ;
			T005B9_A643PerDesLong = new String[] {""} ;
			T005B9_A654PerNroIssn = new String[] {""} ;
			T005B9_A655PerQtdDias = new short[1] ;
			T005B9_A652PerNro = new int[1] ;
			T005B9_A683PrdCod = new String[] {""} ;
			// The n-prefixed bool buffers hold the null flag for the nullable PrdCod column that
			// travels with each fetched PrdCod.
			T005B9_n683PrdCod = new bool[] {false} ;
			T005B7_A642PerDesAbre = new String[] {""} ;
			T005B7_A643PerDesLong = new String[] {""} ;
			T005B7_A654PerNroIssn = new String[] {""} ;
			T005B7_A655PerQtdDias = new short[1] ;
			T005B7_A683PrdCod = new String[] {""} ;
			T005B7_n683PrdCod = new bool[] {false} ;
			T005B8_A684PrdDes = new String[] {""} ;
			T005B10_A642PerDesAbre = new String[] {""} ;
			T005B10_A643PerDesLong = new String[] {""} ;
			T005B10_A654PerNroIssn = new String[] {""} ;
			T005B10_A655PerQtdDias = new short[1] ;
			T005B10_A683PrdCod = new String[] {""} ;
			T005B10_n683PrdCod = new bool[] {false} ;
			T005B11_A684PrdDes = new String[] {""} ;
			T005B12_A57AssNro = new int[1] ;
			T005B5_A57AssNro = new int[1] ;
			T005B5_A652PerNro = new int[1] ;
			T005B6_A57AssNro = new int[1] ;
			T005B6_A652PerNro = new int[1] ;
			T005B13_A57AssNro = new int[1] ;
			T005B14_A57AssNro = new int[1] ;
			T005B15_A57AssNro = new int[1] ;
			T005B15_A652PerNro = new int[1] ;
			T005B19_A642PerDesAbre = new String[] {""} ;
			T005B19_A643PerDesLong = new String[] {""} ;
			T005B19_A654PerNroIssn = new String[] {""} ;
			T005B19_A655PerQtdDias = new short[1] ;
			T005B19_A683PrdCod = new String[] {""} ;
			T005B19_n683PrdCod = new bool[] {false} ;
			T005B20_A684PrdDes = new String[] {""} ;
			T005B21_A57AssNro = new int[1] ;
			T005B21_A138ColNroLinh = new int[1] ;
			T005B22_A57AssNro = new int[1] ;
			T005B22_A491IndNroLinh = new int[1] ;
			T005B23_A57AssNro = new int[1] ;
			T005B23_A410FalNroLinh = new short[1] ;
			T005B24_A57AssNro = new int[1] ;
			T005B24_A717RciCodLayo = new String[] {""} ;
			T005B24_A718RciNroSequ = new short[1] ;
			T005B25_A57AssNro = new int[1] ;
			T005B25_A11AexNroExer = new String[] {""} ;
			T005B26_A57AssNro = new int[1] ;
			Z498LeiDesSeto = "";
			Z499LeiNomLeit = "";
			Z500LeiNroRama = "";
			T005B27_A57AssNro = new int[1] ;
			T005B27_A498LeiDesSeto = new String[] {""} ;
			T005B27_A499LeiNomLeit = new String[] {""} ;
			T005B27_A500LeiNroRama = new String[] {""} ;
			T005B27_A520LrcNroSeq = new short[1] ;
			T005B27_A521LrcQtdDias = new short[1] ;
			T005B27_A497LeiCod = new short[1] ;
			T005B4_A498LeiDesSeto = new String[] {""} ;
			T005B4_A499LeiNomLeit = new String[] {""} ;
			T005B4_A500LeiNroRama = new String[] {""} ;
			T005B28_A498LeiDesSeto = new String[] {""} ;
			T005B28_A499LeiNomLeit = new String[] {""} ;
			T005B28_A500LeiNroRama = new String[] {""} ;
			T005B29_A57AssNro = new int[1] ;
			T005B29_A497LeiCod = new short[1] ;
			T005B3_A57AssNro = new int[1] ;
			T005B3_A520LrcNroSeq = new short[1] ;
			T005B3_A521LrcQtdDias = new short[1] ;
			T005B3_A497LeiCod = new short[1] ;
			T005B2_A57AssNro = new int[1] ;
			T005B2_A520LrcNroSeq = new short[1] ;
			T005B2_A521LrcQtdDias = new short[1] ;
			T005B2_A497LeiCod = new short[1] ;
			T005B33_A498LeiDesSeto = new String[] {""} ;
			T005B33_A499LeiNomLeit = new String[] {""} ;
			T005B33_A500LeiNroRama = new String[] {""} ;
			T005B34_A57AssNro = new int[1] ;
			T005B34_A497LeiCod = new short[1] ;
			imgprompt_497_Internalname = "";
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			sDynURL = "";
			FormProcess = "";
			GXt_char9 = "";
			GXt_char10 = "";
			// The Valid methods append to this collection and serialize it with ToJSonString.
			isValidOutput = new GxUnknownObjectCollection();
			// Each inner array lists one cursor's output buffers in column order, and its position
			// in the outer array is the cursor index. Empty arrays (indexes 14–16 and 28–30) are
			// cursors with no registered output buffers. Inserting or removing an entry would
			// shift every later index used by execute, getStatus and close.
			pr_default = new DataStoreProvider(context, new tpet011__default(),
				new Object[][] {
					new Object[] {
					T005B2_A57AssNro, T005B2_A520LrcNroSeq, T005B2_A521LrcQtdDias, T005B2_A497LeiCod
					}
					, new Object[] {
					T005B3_A57AssNro, T005B3_A520LrcNroSeq, T005B3_A521LrcQtdDias, T005B3_A497LeiCod
					}
					, new Object[] {
					T005B4_A498LeiDesSeto, T005B4_A499LeiNomLeit, T005B4_A500LeiNroRama
					}
					, new Object[] {
					T005B5_A57AssNro, T005B5_A652PerNro
					}
					, new Object[] {
					T005B6_A57AssNro, T005B6_A652PerNro
					}
					, new Object[] {
					T005B7_A642PerDesAbre, T005B7_A643PerDesLong, T005B7_A654PerNroIssn, T005B7_A655PerQtdDias, T005B7_A683PrdCod, T005B7_n683PrdCod
					}
					, new Object[] {
					T005B8_A684PrdDes
					}
					, new Object[] {
					T005B9_A57AssNro, T005B9_A684PrdDes, T005B9_A642PerDesAbre, T005B9_A643PerDesLong, T005B9_A654PerNroIssn, T005B9_A655PerQtdDias, T005B9_A652PerNro, T005B9_A683PrdCod, T005B9_n683PrdCod
					}
					, new Object[] {
					T005B10_A642PerDesAbre, T005B10_A643PerDesLong, T005B10_A654PerNroIssn, T005B10_A655PerQtdDias, T005B10_A683PrdCod, T005B10_n683PrdCod
					}
					, new Object[] {
					T005B11_A684PrdDes
					}
					, new Object[] {
					T005B12_A57AssNro
					}
					, new Object[] {
					T005B13_A57AssNro
					}
					, new Object[] {
					T005B14_A57AssNro
					}
					, new Object[] {
					T005B15_A57AssNro, T005B15_A652PerNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T005B19_A642PerDesAbre, T005B19_A643PerDesLong, T005B19_A654PerNroIssn, T005B19_A655PerQtdDias, T005B19_A683PrdCod, T005B19_n683PrdCod
					}
					, new Object[] {
					T005B20_A684PrdDes
					}
					, new Object[] {
					T005B21_A57AssNro, T005B21_A138ColNroLinh
					}
					, new Object[] {
					T005B22_A57AssNro, T005B22_A491IndNroLinh
					}
					, new Object[] {
					T005B23_A57AssNro, T005B23_A410FalNroLinh
					}
					, new Object[] {
					T005B24_A57AssNro, T005B24_A717RciCodLayo, T005B24_A718RciNroSequ
					}
					, new Object[] {
					T005B25_A57AssNro, T005B25_A11AexNroExer
					}
					, new Object[] {
					T005B26_A57AssNro
					}
					, new Object[] {
					T005B27_A57AssNro, T005B27_A498LeiDesSeto, T005B27_A499LeiNomLeit, T005B27_A500LeiNroRama, T005B27_A520LrcNroSeq, T005B27_A521LrcQtdDias, T005B27_A497LeiCod
					}
					, new Object[] {
					T005B28_A498LeiDesSeto, T005B28_A499LeiNomLeit, T005B28_A500LeiNroRama
					}
					, new Object[] {
					T005B29_A57AssNro, T005B29_A497LeiCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T005B33_A498LeiDesSeto, T005B33_A499LeiNomLeit, T005B33_A500LeiNroRama
					}
					, new Object[] {
					T005B34_A57AssNro, T005B34_A497LeiCod
					}
				}
			);
			// The saved AssNro starts at 0, and Valid_Assnro returns it formatted as "0" until it
			// is assigned elsewhere.
			Z57AssNro = 0;
		}
	}
}
