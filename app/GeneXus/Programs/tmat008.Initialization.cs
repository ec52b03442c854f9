/*
 * Sets up and tears down the per-request state of a web transaction screen, and answers two client
 * validation calls with JSON. `initialize` blanks the string fields, allocates one-slot result
 * buffers for each cursor, and builds `pr_default`, whose cursor numbers index those buffers by
 * position. `Valid_Atdnro` and `Valid_Catnrorepc` copy the posted values into the attribute fields
 * and run the database checks. They then append results to the shared `isValidOutput` collection
 * and write it to the response as one JSON string. `cleanup` flushes output and closes the cursors
 * this code opens, and closes connections only when this handler is the main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class tmat008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs after the key fields are loaded: clears confirmation, reloads the record through
		/// `getEqualNoModal`, checks that `A63AtdNro` exists, then applies the standalone rules,
		/// non-modal before modal.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// Cursor 21 fills `T004Q23_A63AtdNro` (see the provider setup), and status 101 means
			// it found no row, so the posted `AtdNro` has no matching 'Autoridades' record.
			pr_default.execute(21, new Object[] {A63AtdNro});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("Não existe 'Autoridades'.", "ForeignKeyNotFound", 1, "ATDNRO");
				// `AnyError` is raised but the method carries on, so the screen is still refreshed
				// and the message travels back with it.
				AnyError = 1;
				GX_FocusControl = edtAtdNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The cursor is closed on both branches so a later `execute(21, ...)` starts fresh.
			pr_default.close(21);
			// Focus is set to `CatVal1Ind` after the check regardless of its outcome, so this
			// value replaces the `AtdNro` focus chosen in the error branch.
			GX_FocusControl = edtCatVal1Ind_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Validates a single `AtdNro` sent by the client with the same existence check, and
		/// replies with only the message list as JavaScript source inside the JSON output.
		/// </summary>
		public void Valid_Atdnro( int GX_Parm1 )
		{
			A63AtdNro = GX_Parm1;
			pr_default.execute(21, new Object[] {A63AtdNro});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("Não existe 'Autoridades'.", "ForeignKeyNotFound", 1, "ATDNRO");
				AnyError = 1;
				// Unlike `AfterKeyLoadScreen`, the focus change here is not pushed into the ajax
				// response.
				GX_FocusControl = edtAtdNro_Internalname;
			}
			pr_default.close(21);
			dynload_actions();
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Takes the full key and the three header values from the client, reloads the screen
		/// through `AfterKeyLoadScreen` and `Draw`, and returns the refreshed state.
		/// </summary>
		public void Valid_Catnrorepc( int GX_Parm1 ,
                                      short GX_Parm2 ,
                                      short GX_Parm3 ,
                                      string GX_Parm4 ,
                                      string GX_Parm5 ,
                                      string GX_Parm6 )
		{
			// Each parameter maps by position to one attribute, so the caller must send `AtdNro`,
			// `CatNroSeqC`, `CatNroRepC`, `CatVal1Ind`, `CatVal2Ind`, `CatCampo1L` in that order.
			A63AtdNro = GX_Parm1;
			A90CatNroSeqC = GX_Parm2;
			A89CatNroRepC = GX_Parm3;
			A91CatVal1Ind = GX_Parm4;
			A92CatVal2Ind = GX_Parm5;
			A88CatCampo1L = GX_Parm6;
			// `wbHandled` is set before drawing, ahead of `AfterKeyLoadScreen` and `Draw`.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			dynload_actions();
			// The order of these `Add` calls fixes each value's position in the JSON array, so
			// inserting or reordering one shifts every later value. The order is: current values,
			// mode, old (`Z`) values, grid, the get, enter and check button states, then messages.
			isValidOutput.Add(StringUtil.RTrim( A91CatVal1Ind));
			isValidOutput.Add(StringUtil.RTrim( A92CatVal2Ind));
			isValidOutput.Add(StringUtil.RTrim( A88CatCampo1L));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			// `NToC` formats the number as a string of the given length with no decimals (6, 4 and
			// 3 digits for the three key parts), and `LTrim` drops the leading padding, so an old
			// `AtdNro` of 42 is sent as "42".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63AtdNro), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z90CatNroSeqC), 4, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z89CatNroRepC), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z91CatVal1Ind));
			isValidOutput.Add(StringUtil.RTrim( Z92CatVal2Ind));
			isValidOutput.Add(StringUtil.RTrim( Z88CatCampo1L));
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Ends the request: buffered output is flushed first, then the cursors are closed, and
		/// connections close only when `IsMain` is set.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Closes cursors 20, 14, 9, 8 and 21.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(20);
			pr_default.close(14);
			pr_default.close(9);
			pr_default.close(8);
			pr_default.close(21);
		}

		/// <summary>
		/// Gives every string field a non-null empty value and creates the web form, grid objects,
		/// cursor buffers and data provider before any event or validation code uses them.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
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
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			A91CatVal1Ind = "";
			lblTextblock5_Jsonclick = "";
			A92CatVal2Ind = "";
			lblTextblock6_Jsonclick = "";
			A88CatCampo1L = "";
			// The grid container, column and row objects are created once here and reused while
			// the grid lines are rendered.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A754SatCampo1L = "";
			A759SatValSubc = "";
			A758SatValRecu = "";
			Gx_mode = "";
			sMode137 = "";
			edtavnRcdDeleted_137_Internalname = "";
			edtSatNroSeqS_Internalname = "";
			edtSatNroRepS_Internalname = "";
			edtSatCampo1L_Internalname = "";
			edtSatValSubc_Internalname = "";
			edtSatNroOrde_Internalname = "";
			edtSatValRecu_Internalname = "";
			Z91CatVal1Ind = "";
			Z92CatVal2Ind = "";
			Z88CatCampo1L = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			sMode136 = "";
			Z754SatCampo1L = "";
			Z758SatValRecu = "";
			// Each array has exactly one slot and receives one column of a cursor's current row.
			// The `T004Qn` prefix groups the buffers by cursor.
			T004Q7_A90CatNroSeqC = new short[1] ;
			T004Q7_A89CatNroRepC = new short[1] ;
			T004Q7_A91CatVal1Ind = new string[] {""} ;
			T004Q7_A92CatVal2Ind = new string[] {""} ;
			T004Q7_A88CatCampo1L = new string[] {""} ;
			T004Q7_A63AtdNro = new int[1] ;
			T004Q6_A63AtdNro = new int[1] ;
			T004Q8_A63AtdNro = new int[1] ;
			T004Q9_A63AtdNro = new int[1] ;
			T004Q9_A90CatNroSeqC = new short[1] ;
			T004Q9_A89CatNroRepC = new short[1] ;
			T004Q4_A90CatNroSeqC = new short[1] ;
			T004Q4_A89CatNroRepC = new short[1] ;
			T004Q4_A91CatVal1Ind = new string[] {""} ;
			T004Q4_A92CatVal2Ind = new string[] {""} ;
			T004Q4_A88CatCampo1L = new string[] {""} ;
			T004Q4_A63AtdNro = new int[1] ;
			T004Q5_A90CatNroSeqC = new short[1] ;
			T004Q5_A89CatNroRepC = new short[1] ;
			T004Q5_A91CatVal1Ind = new string[] {""} ;
			T004Q5_A92CatVal2Ind = new string[] {""} ;
			T004Q5_A88CatCampo1L = new string[] {""} ;
			T004Q5_A63AtdNro = new int[1] ;
			T004Q10_A63AtdNro = new int[1] ;
			T004Q10_A90CatNroSeqC = new short[1] ;
			T004Q10_A89CatNroRepC = new short[1] ;
			T004Q11_A63AtdNro = new int[1] ;
			T004Q11_A90CatNroSeqC = new short[1] ;
			T004Q11_A89CatNroRepC = new short[1] ;
			T004Q12_A90CatNroSeqC = new short[1] ;
			T004Q12_A89CatNroRepC = new short[1] ;
			T004Q12_A91CatVal1Ind = new string[] {""} ;
			T004Q12_A92CatVal2Ind = new string[] {""} ;
			T004Q12_A88CatCampo1L = new string[] {""} ;
			T004Q12_A63AtdNro = new int[1] ;
			T004Q16_A63AtdNro = new int[1] ;
			T004Q16_A90CatNroSeqC = new short[1] ;
			T004Q16_A89CatNroRepC = new short[1] ;
			Z759SatValSubc = "";
			T004Q17_A759SatValSubc = new string[] {""} ;
			T004Q17_A63AtdNro = new int[1] ;
			T004Q17_A90CatNroSeqC = new short[1] ;
			T004Q17_A89CatNroRepC = new short[1] ;
			T004Q17_A757SatNroSeqS = new short[1] ;
			T004Q17_A756SatNroRepS = new short[1] ;
			T004Q17_A754SatCampo1L = new string[] {""} ;
			T004Q17_A755SatNroOrde = new short[1] ;
			T004Q17_A758SatValRecu = new string[] {""} ;
			T004Q18_A63AtdNro = new int[1] ;
			T004Q18_A90CatNroSeqC = new short[1] ;
			T004Q18_A89CatNroRepC = new short[1] ;
			T004Q18_A757SatNroSeqS = new short[1] ;
			T004Q18_A756SatNroRepS = new short[1] ;
			T004Q3_A759SatValSubc = new string[] {""} ;
			T004Q3_A63AtdNro = new int[1] ;
			T004Q3_A90CatNroSeqC = new short[1] ;
			T004Q3_A89CatNroRepC = new short[1] ;
			T004Q3_A757SatNroSeqS = new short[1] ;
			T004Q3_A756SatNroRepS = new short[1] ;
			T004Q3_A754SatCampo1L = new string[] {""} ;
			T004Q3_A755SatNroOrde = new short[1] ;
			T004Q3_A758SatValRecu = new string[] {""} ;
			T004Q2_A759SatValSubc = new string[] {""} ;
			T004Q2_A63AtdNro = new int[1] ;
			T004Q2_A90CatNroSeqC = new short[1] ;
			T004Q2_A89CatNroRepC = new short[1] ;
			T004Q2_A757SatNroSeqS = new short[1] ;
			T004Q2_A756SatNroRepS = new short[1] ;
			T004Q2_A754SatCampo1L = new string[] {""} ;
			T004Q2_A755SatNroOrde = new short[1] ;
			T004Q2_A758SatValRecu = new string[] {""} ;
			T004Q22_A63AtdNro = new int[1] ;
			T004Q22_A90CatNroSeqC = new short[1] ;
			T004Q22_A89CatNroRepC = new short[1] ;
			T004Q22_A757SatNroSeqS = new short[1] ;
			T004Q22_A756SatNroRepS = new short[1] ;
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
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			sDynURL = "";
			FormProcess = "";
			GXt_char15 = "";
			GXt_char16 = "";
			T004Q23_A63AtdNro = new int[1] ;
			// Both validation methods append to this one collection before serialising it to the
			// response.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer array is indexed by cursor number: positions 0 to 10 map to the `T004Q2`
			// to `T004Q12` buffers, 14 to 16 to `T004Q16` to `T004Q18`, 20 to `T004Q22` and 21 to
			// `T004Q23`. The empty entries at 11 to 13 and 17 to 19 are cursors that return no
			// columns. Inserting or removing an entry shifts every later cursor number used
			// elsewhere, such as 21 in the `AtdNro` checks.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.tmat008__default(),
				new Object[][] {
				new Object[] {
				T004Q2_A759SatValSubc, T004Q2_A63AtdNro, T004Q2_A90CatNroSeqC, T004Q2_A89CatNroRepC, T004Q2_A757SatNroSeqS, T004Q2_A756SatNroRepS, T004Q2_A754SatCampo1L, T004Q2_A755SatNroOrde, T004Q2_A758SatValRecu
				}
				, new Object[] {
				T004Q3_A759SatValSubc, T004Q3_A63AtdNro, T004Q3_A90CatNroSeqC, T004Q3_A89CatNroRepC, T004Q3_A757SatNroSeqS, T004Q3_A756SatNroRepS, T004Q3_A754SatCampo1L, T004Q3_A755SatNroOrde, T004Q3_A758SatValRecu
				}
				, new Object[] {
				T004Q4_A90CatNroSeqC, T004Q4_A89CatNroRepC, T004Q4_A91CatVal1Ind, T004Q4_A92CatVal2Ind, T004Q4_A88CatCampo1L, T004Q4_A63AtdNro
				}
				, new Object[] {
				T004Q5_A90CatNroSeqC, T004Q5_A89CatNroRepC, T004Q5_A91CatVal1Ind, T004Q5_A92CatVal2Ind, T004Q5_A88CatCampo1L, T004Q5_A63AtdNro
				}
				, new Object[] {
				T004Q6_A63AtdNro
				}
				, new Object[] {
				T004Q7_A90CatNroSeqC, T004Q7_A89CatNroRepC, T004Q7_A91CatVal1Ind, T004Q7_A92CatVal2Ind, T004Q7_A88CatCampo1L, T004Q7_A63AtdNro
				}
				, new Object[] {
				T004Q8_A63AtdNro
				}
				, new Object[] {
				T004Q9_A63AtdNro, T004Q9_A90CatNroSeqC, T004Q9_A89CatNroRepC
				}
				, new Object[] {
				T004Q10_A63AtdNro, T004Q10_A90CatNroSeqC, T004Q10_A89CatNroRepC
				}
				, new Object[] {
				T004Q11_A63AtdNro, T004Q11_A90CatNroSeqC, T004Q11_A89CatNroRepC
				}
				, new Object[] {
				T004Q12_A90CatNroSeqC, T004Q12_A89CatNroRepC, T004Q12_A91CatVal1Ind, T004Q12_A92CatVal2Ind, T004Q12_A88CatCampo1L, T004Q12_A63AtdNro
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T004Q16_A63AtdNro, T004Q16_A90CatNroSeqC, T004Q16_A89CatNroRepC
				}
				, new Object[] {
				T004Q17_A759SatValSubc, T004Q17_A63AtdNro, T004Q17_A90CatNroSeqC, T004Q17_A89CatNroRepC, T004Q17_A757SatNroSeqS, T004Q17_A756SatNroRepS, T004Q17_A754SatCampo1L, T004Q17_A755SatNroOrde, T004Q17_A758SatValRecu
				}
				, new Object[] {
				T004Q18_A63AtdNro, T004Q18_A90CatNroSeqC, T004Q18_A89CatNroRepC, T004Q18_A757SatNroSeqS, T004Q18_A756SatNroRepS
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T004Q22_A63AtdNro, T004Q22_A90CatNroSeqC, T004Q22_A89CatNroRepC, T004Q22_A757SatNroSeqS, T004Q22_A756SatNroRepS
				}
				, new Object[] {
				T004Q23_A63AtdNro
				}
			}
			);
		}
	}

}
