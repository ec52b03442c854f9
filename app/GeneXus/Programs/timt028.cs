/*
 * Serves a web form that edits one Ancarta row, keyed by CarNro with CarNom and CarUlt, together
 * with a grid of its Anticada rows, keyed by CarNro and CadNro with CadDescric. A request runs
 * webExecute: initialize resets all state and binds result buffers to the cursor table in
 * timt028__default, INITTRN reads the request basics, and control then passes to the zenretia001
 * master page object, for which the overridden ExecuteStartEvent, DispatchEvents and RenderHtml*
 * methods are the hooks. On a POST, standaloneStartupServer restores the previous round trip from
 * hidden fields (old Z* values, O229CarUlt, mode, row count), and Process maps the posted event
 * name to a btn_* handler. Writes go through Insert3K21, Update3K21 or delete; each validates,
 * checks the stored row against the Z* snapshot, processes the grid rows, and then commits or
 * rolls back in EndLevel3K21. Draw and its wb_table* helpers then write the page, and
 * RenderHtmlCloseForm writes the state for the next post.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class timt028 : GXDataArea
	{
		/// <summary>
		/// Set to 1 when the last master-row lookup (GetKey3K21, getByPrimaryKey, Load3K21, the
		/// scans and the moves) found an Ancarta row, and 0 when one of them did not. btn_enter
		/// uses it to choose between insert and update, and enableDisable copies it into
		/// bttButton11_Enabled.
		/// </summary>
		private short RcdFound21;
		private short GxWebError;
		private short gxajaxcallmode;
		private short IsConfirmed;
		private short IsModified;
		/// <summary>
		/// Error flag for the whole request. Any failed check or write sets it to 1, later steps
		/// run only while it is 0, and EndLevel3K21 rolls the transaction back when it is nonzero.
		/// </summary>
		private short AnyError;
		/// <summary>
		/// Records which kind of action ran in this request: btn_enter sets 1, Get and the
		/// navigation buttons set 2, and the 'VOLTAR' event sets 3 unless the value is already 4.
		/// wb_table2_16_3K21 reads it to decide whether grid rows come from the database or from
		/// the posted form.
		/// </summary>
		private short nKeyPressed;
		/// <summary>
		/// Key of the current Ancarta row, taken from the CARNRO input. Startup rejects values
		/// outside 0..999 and puts 0 in their place.
		/// </summary>
		private short A231CarNro;
		private short subGrid1_Backcolorstyle;
		private short subGrid1_Backstyle;
		private short subGrid1_Titlebackstyle;
		/// <summary>
		/// Number of blank grid rows still to append after the existing ones. The load branches of
		/// wb_table2_16_3K21 set it to 5, and it counts down as AddRow3K22 writes each blank row.
		/// </summary>
		private short nBlankRcdCount22;
		/// <summary>
		/// Number of grid rows in the posted form. RenderHtmlCloseForm writes the count of rendered
		/// rows into the nRC_Grid1 hidden field, so the row loops on the next post read exactly the
		/// rows that were drawn.
		/// </summary>
		private short nRC_Grid1;
		/// <summary>
		/// Per-row flag carried in the nRcdExists_22_NNNN hidden field. It is 1 for a row loaded
		/// from Anticada and 0 for a blank or newly typed row.
		/// </summary>
		private short nRcdExists_22;
		private short sGx_BScreen22;
		/// <summary>
		/// When it is 1 in INS mode, standaloneModal3K22 copies the counter into CadNro.
		/// CheckExtendedTable3K21 and CheckExtendedTable3K22 leave it at 1, and standaloneNotModal
		/// resets it to 0.
		/// </summary>
		private short Gx_BScreen;
		private short RcdFound22;
		/// <summary>
		/// Holds A229CarUlt while wb_table2_16_3K21 prepares blank rows in INS mode, because that
		/// step changes A229CarUlt; the saved value is put back afterwards.
		/// </summary>
		private short B229CarUlt;
		/// <summary>
		/// Counter used to number new Anticada rows; in INS mode standaloneModal3K22 sets it to
		/// O229CarUlt + 1. Load3K21 fills it with the highest CadNro stored for the key, and
		/// ProcessLevel3K21 writes it to the CarUlt column.
		/// </summary>
		private short A229CarUlt;
		private short nIsMod_22;
		private short nBlankRcdUsr22;
		/// <summary>
		/// The Z-prefixed fields hold the values as last read from the database. They round-trip in
		/// hidden fields, which lets btn_enter detect a changed key and
		/// CheckOptimisticConcurrency3K21 detect a stored row that someone else changed.
		/// </summary>
		private short Z231CarNro;
		private short Z229CarUlt;
		/// <summary>
		/// Counter value before the current change. Each write path copies it back into A229CarUlt
		/// first, and each processed grid row advances it.
		/// </summary>
		private short O229CarUlt;
		/// <summary>
		/// Copy of O229CarUlt taken before a grid pass. It is restored when the pass ends in error,
		/// and at the end of CONFIRM_3K22 in every case.
		/// </summary>
		private short s229CarUlt;
		/// <summary>
		/// A nonzero value sends the current grid row down the delete path in CONFIRM_3K22 and
		/// ProcessNestedLevel3K22.
		/// </summary>
		private short Gxremove24;
		private short A232CadNro;
		private short Z232CadNro;
		private short wbTemp;
		private short i229CarUlt;
		/// <summary>
		/// EndLevel3K21 sets this to 1 after a commit. AfterTrn acts only when it is 1 and then
		/// clears it, so a second AfterTrn call in the same request does nothing.
		/// </summary>
		private int trnEnded;
		private int subGrid1_Backcolor;
		private int subGrid1_Allbackcolor;
		private int subGrid1_Titlebackcolor;
		private int fRowAdded;
		private int bttButton11_Enabled;
		/// <summary>
		/// Whether the CADNROSEQ cell of the current row can be edited. standaloneModal3K22 sets it
		/// to 1 in INS mode and to 0 in every other mode.
		/// </summary>
		private int edtCadNroSeq_Enabled;
		private int GX_JID;
		/// <summary>
		/// Default editability of the number cell. assign_properties_default captures it, and
		/// init_level_properties22 restores it before each row.
		/// </summary>
		private int defedtCadNroSeq_Enabled;
		private int idxLst;
		private string sPrefix;
		private string scmdbuf;
		private string gxfirstwebparm;
		private string lblTextblock1_Name;
		private string lblTextblock2_Name;
		private string lblTextblock3_Name;
		private string PreviousTooltip;
		private string PreviousCaption;
		private string GX_FocusControl;
		private string edtCarNro_Internalname;
		private string tbltbl16_Internalname;
		private string sStyleString;
		private string ClassString;
		private string StyleString;
		private string lblTextblock2_Internalname;
		private string lblTextblock2_Jsonclick;
		private string TempTags;
		private string edtCarNro_Jsonclick;
		private string bttButton6_Internalname;
		private string bttButton6_Jsonclick;
		private string lblTextblock3_Internalname;
		private string lblTextblock3_Jsonclick;
		private string edtCarNom_Internalname;
		private string A228CarNom;
		private string edtCarNom_Jsonclick;
		private string subGrid1_Class;
		private string subGrid1_Linesclass;
		private string subGrid1_Internalname;
		/// <summary>
		/// Transaction mode string: INS, UPD, DLT, or DSP while a row is being read. Many methods
		/// save it in sMode21 or sMode22, change it, and restore it afterwards.
		/// </summary>
		private string Gx_mode;
		private string sMode22;
		private string edtCadNroSeq_Internalname;
		private string tbltbl3_Internalname;
		private string bttButton7_Internalname;
		private string bttButton7_Jsonclick;
		private string bttButton8_Internalname;
		private string bttButton8_Jsonclick;
		private string bttButton9_Internalname;
		private string bttButton9_Jsonclick;
		private string bttButton10_Internalname;
		private string bttButton10_Jsonclick;
		private string bttButton1_Internalname;
		private string bttButton1_Jsonclick;
		private string bttButton5_Internalname;
		private string bttButton5_Jsonclick;
		private string bttButton11_Internalname;
		private string bttButton11_Jsonclick;
		private string bttButton2_Internalname;
		private string bttButton2_Jsonclick;
		private string bttButton4_Internalname;
		private string bttButton4_Jsonclick;
		private string lblTextblock1_Internalname;
		private string lblTextblock1_Jsonclick;
		private string sClassString;
		private string Z228CarNom;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string edtCadDescric_Internalname;
		private string A230CadDes;
		private string Z230CadDes;
		/// <summary>
		/// pmip046 fills this value, and it is then passed with a fixed code to pgsp029, which sets
		/// AV8IndLibe. E113K2 lets the page proceed only when AV8IndLibe is "S".
		/// </summary>
		private string AV7UsuCodC;
		private string AV8IndLibe;
		private string Gx_msg;
		private string sMode21;
		private string ROClassString;
		private string edtCadNroSeq_Jsonclick;
		private string edtCadDescric_Jsonclick;
		private string GXCCtl;
		private string sDynURL;
		private string FormProcess;
		private string GXt_char8;
		private string GXt_char7;
		private string GXt_char6;
		private string GXt_char5;
		private string GXt_char4;
		private string GXt_char3;
		private string GXt_char2;
		private string GXt_char1;
		private string GXt_char9;
		private string GXt_char10;
		private bool wbErr;
		private bool n229CarUlt;
		private bool grid24header;
		private bool n228CarNom;
		private bool n230CadDes;
		private bool addContentType;
		private GxStringCollection Formheaderjscriptsrc;
		private GXMasterPage MasterPageObj;
		private IDataReader T003K2;
		private IDataReader T003K3;
		private IDataReader T003K4;
		private IDataReader T003K5;
		private IGxDataStore dsDefault;
		private IDataReader T003K6;
		/// <summary>
		/// Runs cursors by their index into the table in timt028__default. Every index passed to
		/// execute, readNext, getStatus or close must match the CursorDef at that position.
		/// </summary>
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that getResults fills for cursor 4 (T003K6). The other T003Kn arrays
		/// below work the same way for their own cursors.
		/// </summary>
		private short[] T003K6_A231CarNro;
		private string[] T003K6_A228CarNom;
		private bool[] T003K6_n228CarNom;
		private short[] T003K6_A229CarUlt;
		private bool[] T003K6_n229CarUlt;
		private IDataReader T003K7;
		private short[] T003K7_A231CarNro;
		private short[] T003K5_A231CarNro;
		private string[] T003K5_A228CarNom;
		private bool[] T003K5_n228CarNom;
		private short[] T003K5_A229CarUlt;
		private bool[] T003K5_n229CarUlt;
		private IDataReader T003K8;
		private short[] T003K8_A231CarNro;
		private IDataReader T003K9;
		private short[] T003K9_A231CarNro;
		private short[] T003K4_A231CarNro;
		private string[] T003K4_A228CarNom;
		private bool[] T003K4_n228CarNom;
		private short[] T003K4_A229CarUlt;
		private bool[] T003K4_n229CarUlt;
		private IDataReader T003K14;
		private short[] T003K14_A231CarNro;
		private IDataReader T003K15;
		private short[] T003K15_A231CarNro;
		private short[] T003K15_A232CadNro;
		private string[] T003K15_A230CadDes;
		private bool[] T003K15_n230CadDes;
		private IDataReader T003K16;
		private short[] T003K16_A231CarNro;
		private short[] T003K16_A232CadNro;
		private short[] T003K3_A231CarNro;
		private short[] T003K3_A232CadNro;
		private string[] T003K3_A230CadDes;
		private bool[] T003K3_n230CadDes;
		private short[] T003K2_A231CarNro;
		private short[] T003K2_A232CadNro;
		private string[] T003K2_A230CadDes;
		private bool[] T003K2_n230CadDes;
		private IDataReader T003K20;
		private short[] T003K20_A231CarNro;
		private short[] T003K20_A232CadNro;
		private GXWebForm Form;
		/// <summary>
		/// 1-based index of the grid row being drawn or read. Its four-digit, zero-padded text form
		/// sGXsfl_24_idx is the suffix of every per-row control name; for example, row 7 gives
		/// CADNROSEQ_0007.
		/// </summary>
		private short nGXsfl_24_idx = 1;
		private string sGXsfl_24_idx = "0001";

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Prepares per-request values: reads the first URL parameter, fills the page meta list,
		/// clears the redirect and return flags, and sets the caller URL that Draw later uses to
		/// leave the page. It uses Form, so it must run after initialize.
		/// </summary>
		protected void INITTRN( )
		{
			initpars( ) ;
			gxajaxcallmode = 0;
			gxfirstwebparm = GetNextPar( ) ;
			lblTextblock1_Name = "Textblock1";
			lblTextblock2_Name = "Textblock2";
			lblTextblock3_Name = "Textblock3";
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0);
			((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0);
			((GXWebListControl)Form.Meta).addItem("Description", "Cartas e comunicados", 0);
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On a POST the caller URL comes back in its own hidden field; a first GET takes it
			// from the Referer header instead.
			if ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer( );
			}
			GX_FocusControl = edtCarNro_Internalname;
			wbErr = false;
		}

		/// <summary>
		/// Standalone entry point: builds a new context and loads its data stores. IsMain = true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public timt028( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used when another program supplies the context. IsMain = false leaves that context's
		/// connections open at cleanup.
		/// </summary>
		public timt028( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Runs one request. initialize resets every field and must come before INITTRN, which uses
		/// Form. The master page is created only when no web error is set and the ajax call mode is
		/// 0, and cleanup runs in all cases.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV( ) ;
			INITTRN( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page gets a new context that shares this request's handle, data
				// stores and HTTP context, and it takes this form as its data area.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this);
				((GXHttpHandler)MasterPageObj).webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Writes the response body. If a user return was requested, it closes the window or goes
		/// back to the caller. If an event set wjLoc, it redirects there and clears it. Otherwise
		/// it renders the messages and both tables.
		/// </summary>
		protected void Draw( )
		{
			if ( context.nUserReturn == 1 )
			{
				// An empty caller URL leaves no page to return to, so a page that closes its own
				// window is written instead.
				if ( String.CompareOrdinal("", StringUtil.RTrim( context.sCallerURL).TrimEnd(' ')) == 0 )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				if ( String.CompareOrdinal("", StringUtil.RTrim( context.wjLoc).TrimEnd(' ')) != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					disable_std_buttons( ) ;
					enableDisable( ) ;
					set_caption( ) ;
					// Messages queued by validation and writes are printed here, above the tables,
					// and the message list is then emptied.
					gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
					WriteHtmlText( "<P>") ;
					// The tables are drawn as a chain: wb_table1 writes the toolbar, and its end
					// method wb_table1_3_3K21e then starts wb_table2, which writes the fields and
					// the grid.
					wb_table1_3_3K21( true) ;
				}
			}
		}

		protected void wb_table1_3_3K21e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
				wb_table2_16_3K21( true) ;
			}
		}

		protected void wb_table2_16_3K21e( bool wbgen )
		{
		}

		/// <summary>
		/// Writes the field table (CARNRO with the =&gt; Get button, and CARNOM) and the grid of
		/// Anticada rows for the current key. nKeyPressed and AnyError decide where the rows come
		/// from, and blank rows for new entries are appended at the end.
		/// </summary>
		protected void wb_table2_16_3K21( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal("", StringUtil.RTrim( tbltbl16_Internalname).TrimEnd(' ')) != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl16_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( String.CompareOrdinal("Table", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "Table") ;
					WriteHtmlText( "") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
				WriteHtmlText( "\"") ;
				WriteHtmlText( " cellspacing=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Número", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TImt028.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// CARNRO is shown with format ZZ9 and maxlength 3, which matches the 0..999 check
				// in standaloneStartupServer.
				gx_single_line_edit2( edtCarNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A231CarNro), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A231CarNro), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,true,null,'por');\"", 0, edtCarNro_Jsonclick, "", 0, 1, 1, "'HLP_TImt028.htm'");
				skipLines( 1) ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// JavaScript code 6 makes this button set the GET event and submit the form;
				// Process routes that event to btn_get.
				gx_button_ctrl2( 1, bttButton6_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttButton6_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Nome", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TImt028.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtCarNom_Internalname, StringUtil.RTrim( A228CarNom), 30, 30, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A228CarNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(21);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtCarNom_Jsonclick, "", 0, 1, 1, "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				// Chooses the row background and class from subGrid1_Backcolorstyle: 0 gives class
				// + Odd with transparent rows, 1 one uniform colour, 2 a fixed colour with the Odd
				// class, and 3 Even or Odd by row parity. With the defaults from
				// initialize_properties (style 0, class Grid), rows get the class GridOdd.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Backstyle = 0;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					subGrid1_Backstyle = 0;
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					subGrid1_Backstyle = 1;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = 16777215;
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					subGrid1_Backstyle = 1;
					if ( nGXsfl_24_idx % 2 == 0 )
					{
						subGrid1_Backcolor = 16777215;
						if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = 16777215;
						if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
				sStyleString = "";
				if ( String.CompareOrdinal("Grid", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "Grid") ;
					WriteHtmlText( "") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
				WriteHtmlText( "\"") ;
				WriteHtmlText( " cellspacing=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))) ;
				WriteHtmlText( "\"") ;
				if ( ( String.CompareOrdinal("all", "") != 0 ) && ( String.CompareOrdinal("all", "none") != 0 ) )
				{
					WriteHtmlText( " rules=\"") ;
					WriteHtmlText( "all") ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// The title row follows the same style setting, and grid_header24 reads
				// subGrid1_Linesclass when the first row is sent.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Title";
					}
				}
				else
				{
					subGrid1_Titlebackstyle = 1;
					if ( subGrid1_Backcolorstyle == 1 )
					{
						subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
				}
				// Row numbering restarts for this grid. Gx_BScreen is saved in sGx_BScreen22 and
				// set to 0 so that drawing does not copy the counter into CadNro; it is restored
				// after the blank rows.
				nGXsfl_24_idx = 0;
				sGx_BScreen22 = Gx_BScreen;
				Gx_BScreen = 0;
				// After a successful Enter, the stored rows are reloaded from Anticada so the grid
				// shows what was saved. In INS mode no rows are loaded.
				if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
				{
					nBlankRcdCount22 = 5;
					if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 )
					{
						nRcdExists_22 = 1;
						ScanStart3K22( ) ;
						while ( RcdFound22 != 0 )
						{
							init_level_properties22( ) ;
							getByPrimaryKey3K22( ) ;
							AddRow3K22( ) ;
							ScanNext3K22( ) ;
						}
						ScanEnd3K22( ) ;
						nBlankRcdCount22 = 5;
					}
				}
				else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
				{
					standaloneModal3K22( ) ;
					sMode22 = Gx_mode;
					// This branch leaves nBlankRcdCount22 unchanged, so with its initial value of
					// 0 no blank rows follow unless nBlankRcdUsr22 adds some.
					while ( nGXsfl_24_idx < nRC_Grid1 )
					{
						ReadRow3K22( ) ;
						if ( ( nRcdExists_22 == 0 ) && ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 ) )
						{
							Gx_mode = "INS";
							standaloneModal3K22( ) ;
						}
						SendRow3K22( ) ;
					}
					if ( nKeyPressed == 4 )
					{
						GX_FocusControl = edtCadNroSeq_Internalname;
					}
					Gx_mode = sMode22;
				}
				else
				{
					nBlankRcdCount22 = 5;
					nRcdExists_22 = 1;
					ScanStart3K22( ) ;
					while ( RcdFound22 != 0 )
					{
						init_level_properties22( ) ;
						getByPrimaryKey3K22( ) ;
						standaloneNotModal3K22( ) ;
						standaloneModal3K22( ) ;
						AddRow3K22( ) ;
						ScanNext3K22( ) ;
					}
					ScanEnd3K22( ) ;
				}
				// Blank rows are prepared in INS mode: fields are cleared, default editability is
				// restored, and standaloneModal3K22 computes A229CarUlt = O229CarUlt + 1. Because
				// Gx_BScreen is 0 here, CadNro stays 0 in the blank rows.
				sMode22 = Gx_mode;
				Gx_mode = "INS";
				InitAll3K22( ) ;
				init_level_properties22( ) ;
				B229CarUlt = A229CarUlt;
				n229CarUlt = false;
				standaloneNotModal3K22( ) ;
				standaloneModal3K22( ) ;
				nRcdExists_22 = 0;
				nIsMod_22 = 0;
				fRowAdded = 0;
				// Example: 3 stored rows followed by 5 blank ones leave nGXsfl_24_idx at 8, and
				// RenderHtmlCloseForm posts that as nRC_Grid1.
				nBlankRcdCount22 = (short)(nBlankRcdUsr22+nBlankRcdCount22);
				while ( nBlankRcdCount22 > 0 )
				{
					AddRow3K22( ) ;
					// With nKeyPressed 4, focus goes to the number cell of the first blank row,
					// whose name AddRow3K22 has just set.
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtCadNroSeq_Internalname;
					}
					nBlankRcdCount22 = (short)(nBlankRcdCount22-1);
				}
				// Restores the mode, the Gx_BScreen setting and the counter that were saved before
				// the blank rows.
				Gx_BScreen = sGx_BScreen22;
				Gx_mode = sMode22;
				A229CarUlt = B229CarUlt;
				n229CarUlt = false;
				WriteHtmlText( "</table>") ;
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_16_3K21e( true) ;
			}
			else
			{
				wb_table2_16_3K21e( false) ;
			}
		}

		/// <summary>
		/// Writes the toolbar: navigation buttons, OK, Selecionar, Apagar Tudo (enabled according
		/// to bttButton11_Enabled), Ajuda, Voltar and the page title. Each button's event name,
		/// such as ENEXT., reaches Process through _EventName.
		/// </summary>
		protected void wb_table1_3_3K21( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal("", StringUtil.RTrim( tbltbl3_Internalname).TrimEnd(' ')) != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( String.CompareOrdinal("Table", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "Table") ;
					WriteHtmlText( "") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
				WriteHtmlText( "\"") ;
				WriteHtmlText( " cellspacing=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton7_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttButton7_Jsonclick, "EFIRST.", TempTags, "", "", "'HLP_TImt028.htm'");
				skipLines( 1) ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton8_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttButton8_Jsonclick, "EPREVIOUS.", TempTags, "", "", "'HLP_TImt028.htm'");
				skipLines( 1) ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton9_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttButton9_Jsonclick, "ENEXT.", TempTags, "", "", "'HLP_TImt028.htm'");
				skipLines( 1) ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton10_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttButton10_Jsonclick, "ELAST.", TempTags, "", "", "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 makes this a plain BUTTON. Code 4 makes a click open the TalviNor076
				// prompt for CARNRO instead of submitting the form.
				gx_button_ctrl2( 2, bttButton5_Internalname, "Selecionar", "", "", StyleString, ClassString, 1, 1, 4, bttButton5_Jsonclick, "ESELECT.", TempTags, "", "", "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton11_Internalname, "Apagar Tudo", "", "", StyleString, ClassString, 1, bttButton11_Enabled, 5, bttButton11_Jsonclick, "EDELETE.", TempTags, "", "", "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Code 3 makes a click call GX_help with the lower-cased help page name instead of
				// submitting the form.
				gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The backslashes escape the quotes inside the generated JavaScript string, so the
				// event set is E'VOLTAR'. and Process compares the name with its quotes, 'VOLTAR'.
				gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TImt028.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextTable";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Cartas e comunicados", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TImt028.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_3K21e( true) ;
			}
			else
			{
				wb_table1_3_3K21e( false) ;
			}
		}

		/// <summary>
		/// Writes the two header cells, Nro and Descrição da carta. SendRow3K22 calls this before
		/// every row, and grid24header prevents the header from being written more than once per
		/// request.
		/// </summary>
		protected void grid_header24( )
		{
			if ( ! grid24header )
			{
				grid24header = true;
				sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
				sClassString = subGrid1_Linesclass;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Nro") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
				sClassString = subGrid1_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Descrição da carta") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
		}

		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Startup order: restore the posted state and run the permission check, set the button
		/// states, then dispatch the posted event.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Runs the permission check E113K2. On a POST it then rebuilds state from hidden fields
		/// and inputs; on a GET it starts a blank form in INS mode with the referer as the caller.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 only while E113K2 runs.
			context.wbGlbDoneStart = 0;
			E113K2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			if ( AnyError == 0 )
			{
				if ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST") == 0 )
				{
					Z231CarNro = (short)(NumberUtil.CToN( cgiGet( "Z231CarNro"), "", ""));
					Z228CarNom = GXUtil.ValueDecode( cgiGet( "Z228CarNom"));
					Z229CarUlt = (short)(NumberUtil.CToN( cgiGet( "Z229CarUlt"), "", ""));
					// Later reads overwrite earlier ones here: A229CarUlt ends up as CARULTSEQ,
					// and Gx_mode ends up as _MODE. RenderHtmlCloseForm writes both Mode and _MODE
					// from the same Gx_mode.
					A229CarUlt = (short)(NumberUtil.CToN( cgiGet( "Z229CarUlt"), "", ""));
					n229CarUlt = false;
					O229CarUlt = (short)(NumberUtil.CToN( cgiGet( "O229CarUlt"), "", ""));
					IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
					IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
					Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
					context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
					nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
					A229CarUlt = (short)(NumberUtil.CToN( cgiGet( "CARULTSEQ"), "", ""));
					Gx_BScreen = (short)(NumberUtil.CToN( cgiGet( "_GXBSCREEN"), "", ""));
					Gx_mode = GXUtil.ValueDecode( cgiGet( "_MODE"));
					// An out-of-range CARNRO, such as 1200 or -1, adds the badnum message, sets
					// the error flag and focus, and uses 0 as the key.
					if ( ( NumberUtil.CToN( cgiGet( edtCarNro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtCarNro_Internalname), "", "") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
						AnyError = 1;
						GX_FocusControl = edtCarNro_Internalname;
						wbErr = true;
						A231CarNro = 0;
					}
					else
					{
						A231CarNro = (short)(NumberUtil.CToN( cgiGet( edtCarNro_Internalname), "", ""));
					}
					// CarNom is taken exactly as posted, and n228CarNom = false marks it as
					// non-null for the write cursors.
					A228CarNom = cgiGet( edtCarNom_Internalname);
					n228CarNom = false;
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					context.sCallerURL = context.GetReferer( );
					Gx_mode = "INS";
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Dispatches the posted event. It acts only on a POST with no redirect pending, so a
		/// failed permission check in E113K2 skips every event. Example: the _EventName ENEXT.
		/// loses its leading E, is found to end in '.', becomes NEXT and runs btn_next.
		/// </summary>
		protected void Process( )
		{
			if ( ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST") == 0 ) && ( String.CompareOrdinal("", StringUtil.RTrim( context.wjLoc).TrimEnd(' ')) == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "FIRST") == 0 )
							{
								context.wbHandled = 1;
								btn_first( ) ;
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "PREVIOUS") == 0 )
							{
								context.wbHandled = 1;
								btn_previous( ) ;
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "NEXT") == 0 )
							{
								context.wbHandled = 1;
								btn_next( ) ;
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "LAST") == 0 )
							{
								context.wbHandled = 1;
								btn_last( ) ;
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "ENTER") == 0 )
							{
								context.wbHandled = 1;
								btn_enter( ) ;
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "SELECT") == 0 )
							{
								context.wbHandled = 1;
								btn_select( ) ;
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "DELETE") == 0 )
							{
								context.wbHandled = 1;
								btn_delete( ) ;
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "'VOLTAR'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								E123K2 ();
								// 'VOLTAR' sets a redirect through E123K2 and marks the request as
								// key 3, unless the value is already 4.
								if ( nKeyPressed != 4 )
								{
									nKeyPressed = 3;
								}
							}
							else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "GET") == 0 )
							{
								context.wbHandled = 1;
								btn_get( ) ;
							}
						}
					}
					// The event counts as handled whenever a name was posted, whether or not it
					// matched a handler.
					context.wbHandled = 1;
				}
			}
		}

		protected void disable_std_buttons( )
		{
		}

		/// <summary>
		/// With IsConfirmed 1 and no error, asks the user to confirm: the confdelete message in DLT
		/// mode, and mustconfirm in any other mode.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "DLT") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("confdelete"), 0);
				}
				else
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("mustconfirm"), 0);
				}
			}
		}

		/// <summary>
		/// After a committed write, unless a user return is pending, reruns standaloneNotModal and
		/// standaloneModal. In INS mode it also clears the whole form for the next new record.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				if ( context.nUserReturn == 1 )
				{
					return  ;
				}
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") == 0 )
				{
					InitAll3K21( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Validation-only pass over the posted grid rows: each stored or modified row is
		/// classified as new, removed or changed and checked without being written. A new row whose
		/// key already exists gives DuplicatePrimaryKey, and a stored row that has disappeared but
		/// is not marked for removal gives recdeleted.
		/// </summary>
		protected void CONFIRM_3K22( )
		{
			// The counter is saved here and put back at the end, so this pass leaves O229CarUlt
			// unchanged.
			s229CarUlt = O229CarUlt;
			n229CarUlt = false;
			nGXsfl_24_idx = 0;
			while ( nGXsfl_24_idx < nRC_Grid1 )
			{
				ReadRow3K22( ) ;
				// Rows that are neither stored nor modified (nRcdExists_22 and nIsMod_22 both 0)
				// are skipped, so untouched blank rows cause no checks.
				if ( ( nRcdExists_22 != 0 ) || ( nIsMod_22 != 0 ) )
				{
					GetKey3K22( ) ;
					if ( ( nRcdExists_22 == 0 ) && ( Gxremove24 == 0 ) )
					{
						if ( RcdFound22 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate3K22( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable3K22( ) ;
								CloseExtendedTableCursors3K22( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
								O229CarUlt = A229CarUlt;
								n229CarUlt = false;
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
							AnyError = 1;
							GX_FocusControl = edtCadNroSeq_Internalname;
						}
					}
					else
					{
						if ( RcdFound22 != 0 )
						{
							if ( Gxremove24 != 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey3K22( ) ;
								Load3K22( ) ;
								BeforeValidate3K22( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls3K22( ) ;
									O229CarUlt = A229CarUlt;
									n229CarUlt = false;
								}
							}
							else
							{
								if ( nIsMod_22 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate3K22( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable3K22( ) ;
										CloseExtendedTableCursors3K22( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
										O229CarUlt = A229CarUlt;
										n229CarUlt = false;
									}
								}
							}
						}
						else
						{
							if ( Gxremove24 == 0 )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
								AnyError = 1;
								GX_FocusControl = edtCadNroSeq_Internalname;
							}
						}
					}
				}
				// Writes this row's current and old values back into the post under the row's
				// names. The ZT_ copies are moved into the Z fields by ConfirmValues3K0 after a
				// commit.
				ChangePostValue( edtCadNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A232CadNro), 3, 0, ",", ""))) ;
				ChangePostValue( edtCadDescric_Internalname, StringUtil.RTrim( A230CadDes)) ;
				ChangePostValue( "ZT_Z232CadNro_"+sGXsfl_24_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232CadNro), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z230CadDes_"+sGXsfl_24_idx, StringUtil.RTrim( Z230CadDes)) ;
				ChangePostValue( "nRcdExists_22_"+sGXsfl_24_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_22_"+sGXsfl_24_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", ""))) ;
				if ( nIsMod_22 != 0 )
				{
					ChangePostValue( "CADNROSEQ_"+sGXsfl_24_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCadNroSeq_Enabled), 5, 0, ".", ""))) ;
				}
			}
			O229CarUlt = s229CarUlt;
			n229CarUlt = false;
		}

		protected void ResetCaption3K0( )
		{
		}

		/// <summary>
		/// Permission check run at startup. It fills the user value with pmip046 and passes it to
		/// pgsp029 together with the fixed code "DIR0004". Any answer other than "S" sets a
		/// redirect to quariren049.aspx whose whole query string is the URL-encoded message built
		/// from the user value.
		/// </summary>
		protected void E113K2( )
		{
			new pmip046(context ).execute( ref  AV7UsuCodC) ;
			GXt_char4 = "DIR0004";
			new pgsp029(context ).execute( ref  AV7UsuCodC, ref  GXt_char4, ref  AV8IndLibe) ;
			if ( String.CompareOrdinal(AV8IndLibe.TrimEnd(' '), "S") != 0 )
			{
				Gx_msg = AV7UsuCodC + " sem permissão para configurar o sistema";
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
			}
		}

		/// <summary>
		/// Sets a redirect to talvinor001.aspx with an empty query; Draw carries it out.
		/// </summary>
		protected void E133K2( )
		{
			context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
		}

		/// <summary>
		/// Handler of the 'VOLTAR' event: sets the same redirect to talvinor001.aspx, which Draw
		/// carries out.
		/// </summary>
		protected void E123K2( )
		{
			context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
		}

		/// <summary>
		/// Maintains the old-value snapshot. JID 5 or 0 copies CarNom and CarUlt from the cursor 3
		/// buffer, or from the current values in INS mode, before the current fields are
		/// overwritten. JID -5 copies all current values after Load3K21.
		/// </summary>
		protected void ZM3K21( int GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 )
				{
					Z228CarNom = T003K5_A228CarNom[0];
					Z229CarUlt = T003K5_A229CarUlt[0];
				}
				else
				{
					Z228CarNom = A228CarNom;
					Z229CarUlt = A229CarUlt;
				}
			}
			if ( GX_JID == -5 )
			{
				Z231CarNro = A231CarNro;
				Z228CarNom = A228CarNom;
				Z229CarUlt = A229CarUlt;
			}
		}

		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the row with cursor 4, whose CarUlt is the highest CadNro among the key's Anticada
		/// rows, or 0 when there are none; for example, rows 1, 2 and 5 give 5. ZM3K21(-5) then
		/// makes those values the Z snapshot.
		/// </summary>
		protected void Load3K21( )
		{
			pr_default.execute(4, new Object[] {A231CarNro});
			if ( pr_default.getStatus(4) != 101 )
			{
				RcdFound21 = 1;
				A228CarNom = T003K6_A228CarNom[0];
				n228CarNom = T003K6_n228CarNom[0];
				A229CarUlt = T003K6_A229CarUlt[0];
				n229CarUlt = T003K6_n229CarUlt[0];
				ZM3K21( -5) ;
			}
			pr_default.close(4);
			OnLoadActions3K21( ) ;
		}

		protected void OnLoadActions3K21( )
		{
		}

		/// <summary>
		/// Runs standaloneModal with Gx_BScreen set, and returns with Gx_BScreen at 1.
		/// </summary>
		protected void CheckExtendedTable3K21( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			Gx_BScreen = 0;
			Gx_BScreen = 1;
		}

		protected void CloseExtendedTableCursors3K21( )
		{
		}

		/// <summary>
		/// Apagar Tudo is enabled only when a master row was found and the form is not waiting for
		/// confirmation.
		/// </summary>
		protected void enableDisable( )
		{
			if ( IsConfirmed == 0 )
			{
				bttButton11_Enabled = RcdFound21;
			}
			else
			{
				bttButton11_Enabled = 0;
			}
		}

		/// <summary>
		/// Existence check with cursor 5, which selects the key FOR UPDATE. A status of 101 is
		/// treated as no row.
		/// </summary>
		protected void GetKey3K21( )
		{
			pr_default.execute(5, new Object[] {A231CarNro});
			if ( pr_default.getStatus(5) != 101 )
			{
				RcdFound21 = 1;
			}
			else
			{
				RcdFound21 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the master row for A231CarNro with cursor 3. On a hit it snapshots the old values
		/// first, copies the columns, and sets O229CarUlt from the stored CarUlt. It then runs
		/// Load3K21 in DSP mode, which replaces A229CarUlt with the computed maximum. On a miss it
		/// clears the non-key fields. The caller's mode is restored in both cases.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			pr_default.execute(3, new Object[] {A231CarNro});
			if ( pr_default.getStatus(3) != 101 )
			{
				ZM3K21( 5) ;
				RcdFound21 = 1;
				A231CarNro = T003K5_A231CarNro[0];
				A228CarNom = T003K5_A228CarNom[0];
				n228CarNom = T003K5_n228CarNom[0];
				A229CarUlt = T003K5_A229CarUlt[0];
				n229CarUlt = T003K5_n229CarUlt[0];
				O229CarUlt = A229CarUlt;
				n229CarUlt = false;
				Z231CarNro = A231CarNro;
				sMode21 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load3K21( ) ;
				Gx_mode = sMode21;
			}
			else
			{
				RcdFound21 = 0;
				InitializeNonKey3K21( ) ;
				sMode21 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode21;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses INS or UPD according to whether the key exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey3K21( ) ;
			if ( RcdFound21 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next greater key with cursor 6, which selects CarNro &gt; key in ascending
		/// order; the loop skips any row that is not above the key. Example: with keys 3, 7 and 9
		/// and 7 current, it moves to 9. From 9 nothing is found, RcdFound21 is 0 and the key stays
		/// the same.
		/// </summary>
		protected void move_next( )
		{
			RcdFound21 = 0;
			pr_default.execute(6, new Object[] {A231CarNro});
			if ( pr_default.getStatus(6) != 101 )
			{
				while ( ( pr_default.getStatus(6) != 101 ) && ( T003K8_A231CarNro[0] < A231CarNro ) )
				{
					pr_default.readNext(6);
				}
				if ( ( pr_default.getStatus(6) != 101 ) && ( T003K8_A231CarNro[0] > A231CarNro ) )
				{
					A231CarNro = T003K8_A231CarNro[0];
					RcdFound21 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next using cursor 7 (CarNro &lt; key, in descending order). From 7 among
		/// 3, 7 and 9 it moves to 3.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound21 = 0;
			pr_default.execute(7, new Object[] {A231CarNro});
			if ( pr_default.getStatus(7) != 101 )
			{
				while ( ( pr_default.getStatus(7) != 101 ) && ( T003K9_A231CarNro[0] > A231CarNro ) )
				{
					pr_default.readNext(7);
				}
				if ( ( pr_default.getStatus(7) != 101 ) && ( T003K9_A231CarNro[0] < A231CarNro ) )
				{
					A231CarNro = T003K9_A231CarNro[0];
					RcdFound21 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles OK. For an existing key: INS mode gives DuplicatePrimaryKey; a key changed since
		/// loading (A231CarNro != Z231CarNro) gives getbeforeupd and restores the old key; DLT mode
		/// deletes; any other mode updates. For a missing key: a changed key or a mode other than
		/// UPD inserts, while UPD on an unchanged key means the row has vanished (recdeleted).
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey3K21( ) ;
			if ( RcdFound21 == 1 )
			{
				if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
					AnyError = 1;
					GX_FocusControl = edtCarNro_Internalname;
				}
				else if ( A231CarNro != Z231CarNro )
				{
					A231CarNro = Z231CarNro;
					GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
					AnyError = 1;
					GX_FocusControl = edtCarNro_Internalname;
				}
				else
				{
					if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "DLT") == 0 )
					{
						// Each write path in btn_enter and btn_delete first resets A229CarUlt to
						// O229CarUlt, so the grid pass numbers new rows from the counter value
						// posted with the form.
						A229CarUlt = O229CarUlt;
						n229CarUlt = false;
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCarNro_Internalname;
					}
					else
					{
						Gx_mode = "UPD";
						A229CarUlt = O229CarUlt;
						n229CarUlt = false;
						Update3K21( ) ;
						GX_FocusControl = edtCarNro_Internalname;
					}
				}
			}
			else
			{
				if ( A231CarNro != Z231CarNro )
				{
					Gx_mode = "INS";
					A229CarUlt = O229CarUlt;
					n229CarUlt = false;
					Insert3K21( ) ;
					GX_FocusControl = edtCarNro_Internalname;
				}
				else
				{
					if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "UPD") == 0 )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
						AnyError = 1;
						GX_FocusControl = edtCarNro_Internalname;
					}
					else
					{
						Gx_mode = "INS";
						A229CarUlt = O229CarUlt;
						n229CarUlt = false;
						Insert3K21( ) ;
						GX_FocusControl = edtCarNro_Internalname;
					}
				}
			}
			// In the DLT path, AfterTrn has already run and cleared trnEnded, so this call does
			// nothing there.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Handles Apagar Tudo. The key must still be the loaded one; otherwise getbeforedlt is
		/// reported and the old key is restored. If the delete fails, the mode falls back to UPD.
		/// In both cases the displayed row is then read again for the current key.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A231CarNro != Z231CarNro )
			{
				A231CarNro = Z231CarNro;
				GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
				AnyError = 1;
				GX_FocusControl = edtCarNro_Internalname;
			}
			else
			{
				A229CarUlt = O229CarUlt;
				n229CarUlt = false;
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCarNro_Internalname;
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Handles the =&gt; button. It loads the typed key, reports keynfound when the key is
		/// absent (the mode is then INS), and moves focus to CARNOM.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound21 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
				AnyError = 1;
			}
			GX_FocusControl = edtCarNom_Internalname;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Loads the lowest key: ScanStart3K21 puts the first CarNro from cursor 12 into
		/// A231CarNro, the scan is closed, and the row is read. When there are no rows, norectobrow
		/// is shown.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart3K21( ) ;
			if ( RcdFound21 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtCarNom_Internalname;
			ScanEnd3K21( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound21 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtCarNom_Internalname;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound21 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtCarNom_Internalname;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart3K21( ) ;
			if ( RcdFound21 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				// Reads cursor 12 to its end. ScanNext3K21 changes A231CarNro only while rows
				// remain, so after the loop it holds the highest key; for example, 8 among 2, 5
				// and 8.
				while ( RcdFound21 != 0 )
				{
					ScanNext3K21( ) ;
				}
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtCarNom_Internalname;
			ScanEnd3K21( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// A posted SELECT event loads the typed key in INS or UPD mode, without the keynfound
		/// message that btn_get adds.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Outside INS mode, locks the stored row with cursor 2 (FOR UPDATE). Status 103 is
		/// reported as RecordIsLocked. A missing row, or a CarNom or CarUlt that differs from the Z
		/// snapshot, is reported as RecordWasChanged; for example, a name loaded as A but now
		/// stored as B.
		/// </summary>
		protected void CheckOptimisticConcurrency3K21( )
		{
			if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 )
			{
				pr_default.execute(2, new Object[] {A231CarNro});
				if ( pr_default.getStatus(2) == 103 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("lock", new Object[] {"ABT031"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else
				{
					if ( ( pr_default.getStatus(2) == 101 ) || ( String.CompareOrdinal(Z228CarNom.TrimEnd(' '), T003K4_A228CarNom[0].TrimEnd(' ')) != 0 ) || ( Z229CarUlt != T003K4_A229CarUlt[0] ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new Object[] {"ABT031"}), "RecordWasChanged", 1);
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline; each step runs only while AnyError is 0. ZM3K21(0) snapshots the values
		/// being written, cursor 8 inserts the row (status 1 is taken as a duplicate key), and
		/// ProcessLevel3K21 then writes the grid rows and CarUlt. EndLevel3K21 commits or rolls
		/// back the whole unit.
		/// </summary>
		protected void Insert3K21( )
		{
			BeforeValidate3K21( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3K21( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3K21( 0) ;
				CheckOptimisticConcurrency3K21( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3K21( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3K21( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable value travels with its null flag, matching the
							// Nullable parameters of T003K10.
							pr_default.execute(8, new Object[] {A231CarNro, n228CarNom, A228CarNom, n229CarUlt, A229CarUlt});
							pr_default.close(8);
							if ( pr_default.getStatus(8) == 1 )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								ProcessLevel3K21( ) ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(GXResourceManager.GetMessage("sucadded"), 0);
									ResetCaption3K0( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					// If the concurrency check failed, the row is read again from the database.
					Load3K21( ) ;
				}
				EndLevel3K21( ) ;
			}
			CloseExtendedTableCursors3K21( ) ;
		}

		/// <summary>
		/// Same order as Insert3K21 but using cursor 9. After the grid rows are written, the row is
		/// read again so the form shows the stored values.
		/// </summary>
		protected void Update3K21( )
		{
			BeforeValidate3K21( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3K21( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3K21( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3K21( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3K21( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(9, new Object[] {n228CarNom, A228CarNom, n229CarUlt, A229CarUlt, A231CarNro});
							pr_default.close(9);
							DeferredUpdate3K21( ) ;
							if ( AnyError == 0 )
							{
								ProcessLevel3K21( ) ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									GX_msglist.addItem(GXResourceManager.GetMessage("sucupdated"), 0);
									ResetCaption3K0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3K21( ) ;
			}
			CloseExtendedTableCursors3K21( ) ;
		}

		protected void DeferredUpdate3K21( )
		{
		}

		/// <summary>
		/// Deletes every Anticada row of the key first (scanned with cursor 18), then the Ancarta
		/// row with cursor 10, all in one transaction. On success it shows the next greater key in
		/// UPD mode, or an empty INS form when no key is left; for example, deleting 7 among 3, 7
		/// and 9 shows 9.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate3K21( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3K21( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3K21( ) ;
				A229CarUlt = O229CarUlt;
				n229CarUlt = false;
				ScanStart3K22( ) ;
				while ( RcdFound22 != 0 )
				{
					getByPrimaryKey3K22( ) ;
					Delete3K22( ) ;
					ScanNext3K22( ) ;
					O229CarUlt = A229CarUlt;
					n229CarUlt = false;
				}
				ScanEnd3K22( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3K21( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete3K21( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(10, new Object[] {A231CarNro});
							pr_default.close(10);
							if ( AnyError == 0 )
							{
								move_next( ) ;
								if ( RcdFound21 == 0 )
								{
									InitAll3K21( ) ;
									Gx_mode = "INS";
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
								}
								GX_msglist.addItem(GXResourceManager.GetMessage("sucdeleted"), 0);
								ResetCaption3K0( ) ;
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel3K21 runs in DLT mode, and the mode reached above is restored afterwards.
			sMode21 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3K21( ) ;
			Gx_mode = sMode21;
		}

		protected void OnDeleteControls3K21( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Write pass over the posted grid rows, inside the master's transaction. New rows are
		/// inserted unless their key already exists; stored rows are deleted when marked for
		/// removal or updated when modified; a stored row missing from the table gives recdeleted.
		/// After each processed row O229CarUlt takes the counter, so successive inserts are
		/// numbered 5, 6 and so on when the counter started at 4.
		/// </summary>
		protected void ProcessNestedLevel3K22( )
		{
			s229CarUlt = O229CarUlt;
			n229CarUlt = false;
			nGXsfl_24_idx = 0;
			while ( nGXsfl_24_idx < nRC_Grid1 )
			{
				ReadRow3K22( ) ;
				if ( ( nRcdExists_22 != 0 ) || ( nIsMod_22 != 0 ) )
				{
					standaloneNotModal3K22( ) ;
					GetKey3K22( ) ;
					if ( ( nRcdExists_22 == 0 ) && ( Gxremove24 == 0 ) )
					{
						if ( RcdFound22 == 0 )
						{
							Gx_mode = "INS";
							Insert3K22( ) ;
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
							AnyError = 1;
							GX_FocusControl = edtCadNroSeq_Internalname;
						}
					}
					else
					{
						if ( RcdFound22 != 0 )
						{
							if ( ( Gxremove24 != 0 ) && ( nRcdExists_22 != 0 ) )
							{
								Gx_mode = "DLT";
								Delete3K22( ) ;
							}
							else
							{
								if ( ( nIsMod_22 != 0 ) && ( nRcdExists_22 != 0 ) )
								{
									Gx_mode = "UPD";
									Update3K22( ) ;
								}
							}
						}
						else
						{
							if ( Gxremove24 == 0 )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
								AnyError = 1;
								GX_FocusControl = edtCadNroSeq_Internalname;
							}
						}
					}
					O229CarUlt = A229CarUlt;
					n229CarUlt = false;
				}
				ChangePostValue( edtCadNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A232CadNro), 3, 0, ",", ""))) ;
				ChangePostValue( edtCadDescric_Internalname, StringUtil.RTrim( A230CadDes)) ;
				ChangePostValue( "ZT_Z232CadNro_"+sGXsfl_24_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232CadNro), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z230CadDes_"+sGXsfl_24_idx, StringUtil.RTrim( Z230CadDes)) ;
				ChangePostValue( "nRcdExists_22_"+sGXsfl_24_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_22_"+sGXsfl_24_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", ""))) ;
				if ( nIsMod_22 != 0 )
				{
					ChangePostValue( "CADNROSEQ_"+sGXsfl_24_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCadNroSeq_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Clears the row fields after the pass. On error, the counter is put back to its value
			// from before the pass.
			InitAll3K22( ) ;
			if ( AnyError != 0 )
			{
				O229CarUlt = s229CarUlt;
				n229CarUlt = false;
			}
		}

		/// <summary>
		/// Runs the grid pass while keeping the master mode, then stores A229CarUlt in the CarUlt
		/// column with cursor 11. That write runs even after an error, in which case EndLevel3K21
		/// rolls it back.
		/// </summary>
		protected void ProcessLevel3K21( )
		{
			sMode21 = Gx_mode;
			ProcessNestedLevel3K22( ) ;
			if ( AnyError != 0 )
			{
				O229CarUlt = s229CarUlt;
				n229CarUlt = false;
			}
			Gx_mode = sMode21;
			pr_default.execute(11, new Object[] {n229CarUlt, A229CarUlt, A231CarNro});
			pr_default.close(11);
		}

		/// <summary>
		/// Closes the row cursors and ends the unit. With no error it commits, moves the ZT_ old
		/// values into place through ConfirmValues3K0, and sets trnEnded; otherwise it rolls back.
		/// On error wjLoc is cleared so that no redirect hides the messages.
		/// </summary>
		protected void EndLevel3K21( )
		{
			pr_default.close(2);
			if ( AnyError == 0 )
			{
				BeforeComplete3K21( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.CommitDataStores("TImt028");
				if ( AnyError == 0 )
				{
					ConfirmValues3K0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores("TImt028");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// Starts the cursor 12 scan of all keys in ascending order. The cursor stays open for
		/// ScanNext3K21 until ScanEnd3K21 closes it.
		/// </summary>
		protected void ScanStart3K21( )
		{
			pr_default.execute(12);
			RcdFound21 = 0;
			if ( pr_default.getStatus(12) != 101 )
			{
				RcdFound21 = 1;
				A231CarNro = T003K14_A231CarNro[0];
			}
		}

		protected void ScanNext3K21( )
		{
			pr_default.readNext(12);
			RcdFound21 = 0;
			if ( pr_default.getStatus(12) != 101 )
			{
				RcdFound21 = 1;
				A231CarNro = T003K14_A231CarNro[0];
			}
		}

		protected void ScanEnd3K21( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Rules checked before every master write: the key must be nonzero and the name must not
		/// be blank. Key 0 is checked first and has its own message.
		/// </summary>
		protected void AfterConfirm3K21( )
		{
			if ( 0 == A231CarNro )
			{
				GX_msglist.addItem("Você deve informar o número da carta", 1);
				AnyError = 1;
			}
			else
			{
				if ( String.CompareOrdinal("", StringUtil.RTrim( A228CarNom).TrimEnd(' ')) == 0 )
				{
					GX_msglist.addItem("Você deve informar o nome da carta", 1);
					AnyError = 1;
				}
			}
		}

		protected void BeforeInsert3K21( )
		{
		}

		protected void BeforeUpdate3K21( )
		{
		}

		protected void BeforeDelete3K21( )
		{
		}

		protected void BeforeComplete3K21( )
		{
		}

		protected void BeforeValidate3K21( )
		{
		}

		/// <summary>
		/// Old-value snapshot for a grid row. JID 6 or 0 takes CadDescric from the cursor 1 buffer,
		/// or the current value in INS mode. JID -6 copies the loaded key and description.
		/// </summary>
		protected void ZM3K22( int GX_JID )
		{
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 )
				{
					Z230CadDes = T003K3_A230CadDes[0];
				}
				else
				{
					Z230CadDes = A230CadDes;
				}
			}
			if ( GX_JID == -6 )
			{
				Z231CarNro = A231CarNro;
				Z232CadNro = A232CadNro;
				Z230CadDes = A230CadDes;
			}
		}

		protected void standaloneNotModal3K22( )
		{
		}

		/// <summary>
		/// Per-row defaults. In INS mode the counter becomes O229CarUlt + 1, and when Gx_BScreen is
		/// 1 (during CheckExtendedTable3K22) that number also replaces CadNro, overwriting a new
		/// row's typed number. The number cell is editable only in INS mode.
		/// </summary>
		protected void standaloneModal3K22( )
		{
			if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") == 0 )
			{
				// Example: an O229CarUlt of 4 gives a counter of 5, which also becomes CadNro when
				// Gx_BScreen is 1.
				A229CarUlt = (short)(O229CarUlt+1);
				n229CarUlt = false;
			}
			if ( ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") == 0 ) && ( Gx_BScreen == 1 ) )
			{
				A232CadNro = A229CarUlt;
			}
			if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 )
			{
				edtCadNroSeq_Enabled = 0;
			}
			else
			{
				edtCadNroSeq_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads CadDescric for (CarNro, CadNro) with cursor 13 and snapshots it through
		/// ZM3K22(-6).
		/// </summary>
		protected void Load3K22( )
		{
			pr_default.execute(13, new Object[] {A231CarNro, A232CadNro});
			if ( pr_default.getStatus(13) != 101 )
			{
				RcdFound22 = 1;
				A230CadDes = T003K15_A230CadDes[0];
				n230CadDes = T003K15_n230CadDes[0];
				ZM3K22( -6) ;
			}
			pr_default.close(13);
			OnLoadActions3K22( ) ;
		}

		protected void OnLoadActions3K22( )
		{
		}

		protected void CheckExtendedTable3K22( )
		{
			// Runs standaloneModal3K22 with Gx_BScreen set, which makes a new row take its CadNro
			// from the counter, and returns with Gx_BScreen at 1.
			Gx_BScreen = 1;
			standaloneModal3K22( ) ;
			Gx_BScreen = 0;
			Gx_BScreen = 1;
		}

		protected void CloseExtendedTableCursors3K22( )
		{
		}

		protected void enableDisable3K22( )
		{
		}

		/// <summary>
		/// Checks whether (CarNro, CadNro) exists using cursor 14, which locks the row FOR UPDATE.
		/// </summary>
		protected void GetKey3K22( )
		{
			pr_default.execute(14, new Object[] {A231CarNro, A232CadNro});
			if ( pr_default.getStatus(14) != 101 )
			{
				RcdFound22 = 1;
			}
			else
			{
				RcdFound22 = 0;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Loads a grid row with cursor 1. On a hit it snapshots the old values, copies the
		/// columns, sets the Z key fields, and runs Load3K22 in DSP mode. On a miss it only clears
		/// the description. The caller's mode is restored in both cases.
		/// </summary>
		protected void getByPrimaryKey3K22( )
		{
			pr_default.execute(1, new Object[] {A231CarNro, A232CadNro});
			if ( pr_default.getStatus(1) != 101 )
			{
				ZM3K22( 6) ;
				RcdFound22 = 1;
				InitializeNonKey3K22( ) ;
				A232CadNro = T003K3_A232CadNro[0];
				A230CadDes = T003K3_A230CadDes[0];
				n230CadDes = T003K3_n230CadDes[0];
				Z231CarNro = A231CarNro;
				Z232CadNro = A232CadNro;
				sMode22 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3K22( ) ;
				Load3K22( ) ;
				Gx_mode = sMode22;
			}
			else
			{
				RcdFound22 = 0;
				InitializeNonKey3K22( ) ;
				sMode22 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3K22( ) ;
				Gx_mode = sMode22;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside INS mode, locks the row with cursor 0. Status 103 is reported as RecordIsLocked,
		/// and a missing row or a CadDescric that differs from its Z value is reported as
		/// RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency3K22( )
		{
			if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 )
			{
				pr_default.execute(0, new Object[] {A231CarNro, A232CadNro});
				if ( pr_default.getStatus(0) == 103 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("lock", new Object[] {"ABT0311"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else
				{
					if ( ( pr_default.getStatus(0) == 101 ) || ( String.CompareOrdinal(Z230CadDes.TrimEnd(' '), T003K2_A230CadDes[0].TrimEnd(' ')) != 0 ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new Object[] {"ABT0311"}), "RecordWasChanged", 1);
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts one grid row with cursor 15 after the same checks as the master; status 1 is
		/// taken as a duplicate key. Nothing is committed here: EndLevel3K22 only closes cursor 0,
		/// and EndLevel3K21 commits for the master.
		/// </summary>
		protected void Insert3K22( )
		{
			BeforeValidate3K22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3K22( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3K22( 0) ;
				CheckOptimisticConcurrency3K22( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3K22( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3K22( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(15, new Object[] {A231CarNro, A232CadNro, n230CadDes, A230CadDes});
							pr_default.close(15);
							if ( pr_default.getStatus(15) == 1 )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					Load3K22( ) ;
				}
				EndLevel3K22( ) ;
			}
			CloseExtendedTableCursors3K22( ) ;
		}

		/// <summary>
		/// Updates CadDescric with cursor 16 and then reads the row again.
		/// </summary>
		protected void Update3K22( )
		{
			BeforeValidate3K22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3K22( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3K22( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3K22( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3K22( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(16, new Object[] {n230CadDes, A230CadDes, A231CarNro, A232CadNro});
							pr_default.close(16);
							DeferredUpdate3K22( ) ;
							if ( AnyError == 0 )
							{
								getByPrimaryKey3K22( ) ;
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3K22( ) ;
			}
			CloseExtendedTableCursors3K22( ) ;
		}

		protected void DeferredUpdate3K22( )
		{
		}

		/// <summary>
		/// Deletes one grid row with cursor 17 after the lock check. delete() uses it for every row
		/// of the key, and ProcessNestedLevel3K22 uses it for rows marked for removal.
		/// </summary>
		protected void Delete3K22( )
		{
			Gx_mode = "DLT";
			BeforeValidate3K22( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3K22( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3K22( ) ;
				AfterConfirm3K22( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3K22( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(17, new Object[] {A231CarNro, A232CadNro});
						pr_default.close(17);
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
			}
			sMode22 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3K22( ) ;
			Gx_mode = sMode22;
		}

		protected void OnDeleteControls3K22( )
		{
			standaloneModal3K22( ) ;
		}

		/// <summary>
		/// Closes the locking cursor 0 in any mode other than INS, and drops a pending redirect on
		/// error.
		/// </summary>
		protected void EndLevel3K22( )
		{
			if ( String.CompareOrdinal(Gx_mode.TrimEnd(' '), "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// Starts the cursor 18 scan of the Anticada rows of A231CarNro in CadNro order. Each hit
		/// puts its CadNro into A232CadNro.
		/// </summary>
		protected void ScanStart3K22( )
		{
			pr_default.execute(18, new Object[] {A231CarNro});
			RcdFound22 = 0;
			if ( pr_default.getStatus(18) != 101 )
			{
				RcdFound22 = 1;
				A232CadNro = T003K20_A232CadNro[0];
			}
		}

		protected void ScanNext3K22( )
		{
			pr_default.readNext(18);
			RcdFound22 = 0;
			if ( pr_default.getStatus(18) != 101 )
			{
				RcdFound22 = 1;
				A232CadNro = T003K20_A232CadNro[0];
			}
		}

		protected void ScanEnd3K22( )
		{
			pr_default.close(18);
		}

		protected void AfterConfirm3K22( )
		{
		}

		protected void BeforeInsert3K22( )
		{
		}

		protected void BeforeUpdate3K22( )
		{
		}

		protected void BeforeDelete3K22( )
		{
		}

		protected void BeforeComplete3K22( )
		{
		}

		protected void BeforeValidate3K22( )
		{
		}

		/// <summary>
		/// Advances to the next row index, renames the two cell controls with the padded suffix
		/// (for example, 12 gives CADNROSEQ_0012 and CADDESCRIC_0012), and writes the row.
		/// </summary>
		protected void AddRow3K22( )
		{
			nGXsfl_24_idx = (short)(nGXsfl_24_idx+1);
			sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
			edtCadNroSeq_Internalname = "CADNROSEQ_"+sGXsfl_24_idx;
			edtCadDescric_Internalname = "CADDESCRIC_"+sGXsfl_24_idx;
			SendRow3K22( ) ;
		}

		/// <summary>
		/// Writes one grid row: the header first if it is not yet written, the row tag with the
		/// class chosen from subGrid1_Backcolorstyle, the number and description cells, and hidden
		/// fields for the old values, nRcdExists_22, nIsMod_22 and editability. ReadRow3K22 reads
		/// those hidden fields back on the next post.
		/// </summary>
		protected void SendRow3K22( )
		{
			grid_header24( ) ;
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = 16777215;
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				if ( nGXsfl_24_idx % 2 == 0 )
				{
					subGrid1_Backcolor = 16777215;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = 16777215;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			sClassString = subGrid1_Linesclass;
			sStyleString = ((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "") + "";
			WriteHtmlText( "<tr") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			// gxoch1 calls GXSetRowModified with this row's nIsMod_22 field name; that is how an
			// edited row comes back with nIsMod_22 set.
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_22_" + sGXsfl_24_idx + "');\" gxctx=\"_\" gxrow=\"" + sGXsfl_24_idx + "\" onFocus=\"gxonfocus2(this, 22,'',24)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
			ROClassString = ClassString;
			// nEnabled comes from edtCadNroSeq_Enabled and nRTEnabled is 1. For a stored row
			// (enabled 0), gx_single_line_edit2 therefore writes an input hidden by style plus a
			// read-only span showing the number in ZZ9 format.
			gx_single_line_edit2( edtCadNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A232CadNro), 3, 0, ",", "")), 3, 3, 1, 0, edtCadNroSeq_Enabled, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A232CadNro), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(22);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtCadNroSeq_Jsonclick, "", 24, 1, 1, "'HLP_TImt028.htm'");
			WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_22_" + sGXsfl_24_idx + "');\" gxctx=\"_\" gxrow=\"" + sGXsfl_24_idx + "\" onFocus=\"gxonfocus2(this, 23,'',24)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
			ROClassString = ClassString;
			// Description cell with size 79 and maxlength 80, matching the 80-character CadDescric
			// parameter of the write cursors.
			gx_single_line_edit2( edtCadDescric_Internalname, StringUtil.RTrim( A230CadDes), 79, 80, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A230CadDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(23);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtCadDescric_Jsonclick, "", 24, 1, 1, "'HLP_TImt028.htm'");
			WriteHtmlTextNl( "</td>") ;
			WriteHtmlTextNl( "</tr>") ;
			GXCCtl = "Z232CadNro_" + sGXsfl_24_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232CadNro), 3, 0, ",", "")));
			GXCCtl = "Z230CadDes_" + sGXsfl_24_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z230CadDes));
			GXCCtl = "nRcdExists_22_" + sGXsfl_24_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", "")));
			GXCCtl = "nIsMod_22_" + sGXsfl_24_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", "")));
			gx_hidden_field( "CADNROSEQ_"+sGXsfl_24_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCadNroSeq_Enabled), 5, 0, ".", "")));
		}

		/// <summary>
		/// Reads back the next row from the post, using the same names SendRow3K22 wrote:
		/// editability, the number (range 0..999, otherwise badnum and 0), the description, the old
		/// values and the two row flags. Each call advances the index, so callers loop while the
		/// index is below nRC_Grid1.
		/// </summary>
		protected void ReadRow3K22( )
		{
			nGXsfl_24_idx = (short)(nGXsfl_24_idx+1);
			sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
			edtCadNroSeq_Internalname = "CADNROSEQ_"+sGXsfl_24_idx;
			edtCadDescric_Internalname = "CADDESCRIC_"+sGXsfl_24_idx;
			edtCadNroSeq_Enabled = (int)(NumberUtil.CToN( cgiGet( "CADNROSEQ_"+sGXsfl_24_idx+"Enabled"), "", ""));
			if ( ( NumberUtil.CToN( cgiGet( edtCadNroSeq_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtCadNroSeq_Internalname), "", "") > Convert.ToDecimal( 999 )) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				AnyError = 1;
				GX_FocusControl = edtCadNroSeq_Internalname;
				wbErr = true;
				A232CadNro = 0;
			}
			else
			{
				A232CadNro = (short)(NumberUtil.CToN( cgiGet( edtCadNroSeq_Internalname), "", ""));
			}
			A230CadDes = cgiGet( edtCadDescric_Internalname);
			n230CadDes = false;
			GXCCtl = "Z232CadNro_" + sGXsfl_24_idx;
			Z232CadNro = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
			GXCCtl = "Z230CadDes_" + sGXsfl_24_idx;
			Z230CadDes = cgiGet( GXCCtl);
			GXCCtl = "nRcdExists_22_" + sGXsfl_24_idx;
			nRcdExists_22 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
			GXCCtl = "nIsMod_22_" + sGXsfl_24_idx;
			nIsMod_22 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
		}

		protected void assign_properties_default( )
		{
			defedtCadNroSeq_Enabled = edtCadNroSeq_Enabled;
		}

		/// <summary>
		/// After a commit, copies each posted row's ZT_ old values (written during the grid pass)
		/// into the Z fields and removes the ZT_ entries. The next render then sends the values now
		/// stored as the old values.
		/// </summary>
		protected void ConfirmValues3K0( )
		{
			nGXsfl_24_idx = 0;
			sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
			edtCadNroSeq_Internalname = "CADNROSEQ_"+sGXsfl_24_idx;
			edtCadDescric_Internalname = "CADDESCRIC_"+sGXsfl_24_idx;
			while ( nGXsfl_24_idx < nRC_Grid1 )
			{
				nGXsfl_24_idx = (short)(nGXsfl_24_idx+1);
				sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
				edtCadNroSeq_Internalname = "CADNROSEQ_"+sGXsfl_24_idx;
				edtCadDescric_Internalname = "CADDESCRIC_"+sGXsfl_24_idx;
				ChangePostValue( "Z232CadNro_"+sGXsfl_24_idx, cgiGet( "ZT_"+"Z232CadNro_"+sGXsfl_24_idx)) ;
				DeletePostValue( "ZT_"+"Z232CadNro_"+sGXsfl_24_idx) ;
				ChangePostValue( "Z230CadDes_"+sGXsfl_24_idx, cgiGet( "ZT_"+"Z230CadDes_"+sGXsfl_24_idx)) ;
				DeletePostValue( "ZT_"+"Z230CadDes_"+sGXsfl_24_idx) ;
			}
		}

		/// <summary>
		/// Writes the start of the document head: text/html, no caching, one meta tag per Form.Meta
		/// item, then the http-equiv items. A default UTF-8 Content-Type meta is added only when no
		/// http-equiv item is named content-type; when one is, its value also becomes the response
		/// content type.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "pragma", "no-cache");
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= ((GXWebListControl)Form.Meta).ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
			{
				if ( String.CompareOrdinal(StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd(' '), "content-type") == 0 )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Finishes the head with the title, an optional base URL, styles and scripts. It then
		/// opens the body with keyboard and change handlers, and opens MAINFORM, which posts back
		/// to timt028.aspx with the empty _EventName, _EventGridId and _EventRowId fields that the
		/// buttons fill.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
			WriteHtmlText( Form.Headerrawhtml) ;
			WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"";
			WriteHtmlText( "<body") ;
			if ( String.CompareOrdinal("", StringUtil.RTrim( Form.Background).TrimEnd(' ')) != 0 )
			{
				WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
			}
			WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines( 1) ;
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("timt028.aspx")+"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Writes the hidden state that standaloneStartupServer reads on the next post, then closes
		/// the form and the page.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "Z231CarNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z231CarNro), 3, 0, ",", "")));
			gx_hidden_field( "Z228CarNom", StringUtil.RTrim( Z228CarNom));
			gx_hidden_field( "Z229CarUlt", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z229CarUlt), 3, 0, ",", "")));
			gx_hidden_field( "O229CarUlt", StringUtil.LTrim( StringUtil.NToC( (decimal)(O229CarUlt), 3, 0, ",", "")));
			gx_hidden_field( "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			gx_hidden_field( "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			gx_hidden_field( "Mode", StringUtil.RTrim( Gx_mode));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			// Holds the number of rows actually drawn, not the nRC_Grid1 value that was read, so
			// blank rows added in this render are read back too. This method must therefore run
			// after the grid is drawn.
			gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_24_idx), 4, 0, ",", "")));
			// CARULTSEQ carries the counter to the next post, where it becomes A229CarUlt.
			gx_hidden_field( "CARULTSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A229CarUlt), 3, 0, ",", "")));
			gx_hidden_field( "_GXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			gx_hidden_field( "_MODE", StringUtil.RTrim( Gx_mode));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		public override short ExecuteStartEvent( )
		{
			standaloneStartupServer( ) ;
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			Draw( ) ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override string GetPgmname( )
		{
			return "TImt028" ;
		}

		public override string GetPgmdesc( )
		{
			return "Cartas e comunicados" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Clears the name and the counter. O229CarUlt follows the counter to 0, so a new record
		/// numbers its first grid row 1.
		/// </summary>
		protected void InitializeNonKey3K21( )
		{
			A228CarNom = "";
			n228CarNom = false;
			A229CarUlt = 0;
			n229CarUlt = false;
			O229CarUlt = A229CarUlt;
			n229CarUlt = false;
		}

		protected void InitAll3K21( )
		{
			A231CarNro = 0;
			InitializeNonKey3K21( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey3K22( )
		{
			A230CadDes = "";
			n230CadDes = false;
		}

		protected void InitAll3K22( )
		{
			A232CadNro = 0;
			InitializeNonKey3K22( ) ;
		}

		/// <summary>
		/// Resets the counter to its initial value, i229CarUlt.
		/// </summary>
		protected void StandaloneModalInsert3K22( )
		{
			A229CarUlt = i229CarUlt;
			n229CarUlt = false;
		}

		/// <summary>
		/// Links the theme stylesheet and writes one script tag per Form.Jscriptsrc entry, counting
		/// from 1.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= ((System.Collections.Specialized.StringCollection)Form.Jscriptsrc).Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the page scripts: the bad-number message and, unless a user return is pending,
		/// the focus call for GX_FocusControl and the prompt-window helpers HGx00M1 and
		/// TalviNor076. TalviNor076 is declared twice; as with any JavaScript function declarations
		/// sharing a name in one script, the later one (which clears _EventName and sets GXISGET to
		/// true) is the one in effect. ClearNonKeyFields empties CARNOM.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				WriteHtmlTextNl( "var wHGx00M1=null;") ;
				WriteHtmlTextNl( "var wTalviNor076=null;") ;
				WriteHtmlTextNl( "var wTalviNor076=null;") ;
				WriteHtmlTextNl( "var GXISGET=false;") ;
				if ( String.CompareOrdinal("", StringUtil.RTrim( GX_FocusControl).TrimEnd(' ')) != 0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				WriteHtmlTextNl( "function onCloseHGx00M1()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function HGx00M1(P0, P1,isMod)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};") ;
				WriteHtmlTextNl( "if (wHGx00M1== null || wHGx00M1.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHGx00M1;") ;
				WriteHtmlTextNl( "GXISGET = false;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));") ;
				WriteHtmlText( "wHGx00M1=open(\"") ;
				WriteHtmlText( "hgx00m1.aspx") ;
				WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wHGx00M1.focus();") ;
				WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function onCloseTalviNor076()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function TalviNor076(P0,isMod)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
				WriteHtmlTextNl( "if (wTalviNor076== null || wTalviNor076.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseTalviNor076;") ;
				WriteHtmlTextNl( "GXISGET = false;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				WriteHtmlText( "wTalviNor076=open(\"") ;
				WriteHtmlText( "talvinor076.aspx") ;
				WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wTalviNor076.focus();") ;
				WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function onCloseTalviNor076()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function TalviNor076(P0,isMod)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
				WriteHtmlTextNl( "if (wTalviNor076== null || wTalviNor076.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseTalviNor076;") ;
				WriteHtmlText( "document.forms[0]._EventName.value='';") ;
				WriteHtmlTextNl( "GXISGET = true;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				WriteHtmlText( "wTalviNor076=open(\"") ;
				WriteHtmlText( "talvinor076.aspx") ;
				WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wTalviNor076.focus();") ;
				WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
				WriteHtmlTextNl( "}") ;
			}
			WriteHtmlTextNl( "function ClearNonKeyFields()") ;
			WriteHtmlTextNl( "{") ;
			WriteHtmlTextNl( "var obj = document.forms[0];") ;
			WriteHtmlTextNl( "window.GXPkIsDirty=false;") ;
			WriteHtmlTextNl( "obj.CARNOM.value = \""+StringUtil.RTrim( "")+"\";") ;
			WriteHtmlTextNl( "}") ;
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "form_onchange.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "timt028.js")+"\"></script>") ;
		}

		private void gx_msg_list( string sCtrlName ,
		                          int nDisplayMode ,
		                          string sStyleString ,
		                          string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Prints the queued messages inside a span. Display mode 2 separates them with line
		/// breaks; any other mode uses a menu list. With bUseClasses, type 1 items get the
		/// ErrorMessages class and others WarningMessages. The list is then emptied so each message
		/// prints once.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		                           int nDisplayMode ,
		                           string sStyleString ,
		                           string sClassString ,
		                           bool bUseClasses )
		{
			int idx;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					idx = 1;
					while ( idx <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(idx) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(idx)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						idx = (int)(idx+1);
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					idx = 1;
					while ( idx <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(idx) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(idx)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						idx = (int)(idx+1);
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a label span (none when nFormat is 2) with its caption, escaped for nFormat 0,
		/// sent through SendWebValueSpace for 3, and raw otherwise. When enabled, the caption is
		/// wrapped in an anchor whose script comes from nJScriptCode: 1 closes the window, 2 clears
		/// the form, 3 opens help, 4 opens the TalviNor076 prompt, and 5 or 6 set sEventName and
		/// submit.
		/// </summary>
		private void gx_label_ctrl( string sInternalName ,
		                            int nVisible ,
		                            int nEnabled ,
		                            short nFormat ,
		                            string sCaption ,
		                            string sLinkURL ,
		                            string sLinkTarget ,
		                            int nJScriptCode ,
		                            string sUserOnClickCode ,
		                            string sEventName ,
		                            string sTags ,
		                            string sClassString ,
		                            string sCallerPgm )
		{
			string sGXOnClickCode;
			string sLabelStyle = ((nVisible!=0) ? "" : ";display:none;") + sTags;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sLabelStyle) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sLabelStyle) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
				}
				else if ( nJScriptCode == 4 )
				{
					sGXOnClickCode = "TalviNor076(document.forms[0].CARNRO);";
				}
				else if ( nJScriptCode == 6 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
				}
				else
				{
					sGXOnClickCode = "";
				}
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sGXOnClickCode = "";
			}
			if ( nFormat == 0 )
			{
				SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				SendWebValueSpace( sCaption) ;
			}
			else
			{
				WriteHtmlText( sCaption) ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Opens the anchor. User code becomes a guard: user code ok() with built-in code X gives
		/// href javascript:if( ok()) {X}. With neither kind of code, a plain link is opened only
		/// when a URL is given.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		                                 string sUserOnClickCode ,
		                                 string sLinkURL ,
		                                 string sLinkTarget )
		{
			if ( String.CompareOrdinal("", StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ')) != 0 )
			{
				if ( String.CompareOrdinal("", StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ')) != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( ") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ") {") ;
					WriteHtmlText( sGXOnClickCode) ;
					WriteHtmlText( "}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( "\">") ;
				}
			}
			else
			{
				if ( String.CompareOrdinal("", StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ')) != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sGXOnClickCode) ;
					WriteHtmlText( "\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget);
				}
			}
		}

		private void gx_link_start( string sLinkURL ,
		                            string sTargetWnd )
		{
			if ( String.CompareOrdinal("", StringUtil.RTrim( sLinkURL).TrimEnd(' ')) != 0 )
			{
				WriteHtmlText( "<a href=\"") ;
				WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
				WriteHtmlText( "\"") ;
				if ( String.CompareOrdinal("", StringUtil.RTrim( sTargetWnd).TrimEnd(' ')) != 0 )
				{
					WriteHtmlText( " target=\"") ;
					WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Closes whatever gx_start_js_anchor opened: &lt;/a&gt; after a script anchor, or, through
		/// gx_link_end, after a URL link when one was opened.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		                               string sUserOnClickCode ,
		                               string sLinkURL )
		{
			if ( ( String.CompareOrdinal("", StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ')) == 0 ) && ( String.CompareOrdinal("", StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ')) == 0 ) )
			{
				gx_link_end( sLinkURL);
			}
			else
			{
				WriteHtmlText( "</a>") ;
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( String.CompareOrdinal("", StringUtil.RTrim( sLinkURL).TrimEnd(' ')) != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Same as gx_single_line_edit2, with run-time visibility fixed at 1.
		/// </summary>
		private void gx_single_line_edit( string sCtrlName ,
		                                  string sValue ,
		                                  int nSize ,
		                                  int nLength ,
		                                  int nVisible ,
		                                  int nEnabled ,
		                                  int nRTEnabled ,
		                                  short nIsPassword ,
		                                  short nFormat ,
		                                  string sLinkURL ,
		                                  string sLinkTarget ,
		                                  string sStyleString ,
		                                  string sClassString ,
		                                  string sROClassString ,
		                                  string sFormatedValue ,
		                                  string sTags ,
		                                  int nJScriptCode ,
		                                  string sUserOnClickCode ,
		                                  string sEventName ,
		                                  int nParentId ,
		                                  short bHasTheme ,
		                                  short nAutoComplete ,
		                                  string sCallerPgm )
		{
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Writes a text field. If it is editable at design or run time, it writes an input, hidden
		/// by style when visible but disabled with nRTEnabled 1. If it is disabled, it adds a
		/// hidden field when nRTEnabled is 0, plus a read-only span showing the formatted value, or
		/// asterisks of length nSize for a password.
		/// </summary>
		private void gx_single_line_edit2( string sCtrlName ,
		                                   string sValue ,
		                                   int nSize ,
		                                   int nLength ,
		                                   int nVisible ,
		                                   int nRTVisible ,
		                                   int nEnabled ,
		                                   int nRTEnabled ,
		                                   short nIsPassword ,
		                                   short nFormat ,
		                                   string sLinkURL ,
		                                   string sLinkTarget ,
		                                   string sStyleString ,
		                                   string sClassString ,
		                                   string sROClassString ,
		                                   string sFormatedValue ,
		                                   string sTags ,
		                                   int nJScriptCode ,
		                                   string sUserOnClickCode ,
		                                   string sEventName ,
		                                   int nParentId ,
		                                   short bHasTheme ,
		                                   short nAutoComplete ,
		                                   string sCallerPgm )
		{
			string sSpanStyle;
			string sGXOnClickCode = "";
			string sSpanClass;
			sSpanStyle = sStyleString;
			// Example: nVisible 1, nEnabled 0 and nRTEnabled 1 (a stored grid row's number) add
			// ;display:none; to the input's style.
			sStyleString = sStyleString + ((( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) )) ? "" : ";display:none;");
			if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
			{
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					WriteHtmlText( "<input type=") ;
					if ( nIsPassword != 0 )
					{
						WriteHtmlText( "\"password\"") ;
					}
					else
					{
						WriteHtmlText( "\"text\"") ;
					}
					WriteHtmlText( " id=\"") ;
					WriteHtmlText( sCtrlName) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " name=\"") ;
					WriteHtmlText( sCtrlName) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\"") ;
					WriteHtmlText( StringUtil.FormatLong( nSize)) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " maxlength=\"") ;
					WriteHtmlText( StringUtil.FormatLong( nLength)) ;
					WriteHtmlText( "\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\"") ;
						WriteHtmlText( sClassString) ;
						WriteHtmlText( "\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\"") ;
						WriteHtmlText( sStyleString) ;
						WriteHtmlText( "\" ") ;
					}
					WriteHtmlText( sTags) ;
					WriteHtmlText( ">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					if ( bHasTheme == 0 )
					{
						sSpanClass = sClassString;
					}
					else if ( nParentId == 0 )
					{
						// With a theme and no parent, the class gets a Readonly prefix unless it
						// already starts with it: Attribute becomes ReadonlyAttribute, and
						// ReadonlyAttribute stays as it is. Grid cells (nonzero nParentId) apply
						// the same rule to sROClassString.
						if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
						{
							sSpanClass = "Readonly" + sClassString;
						}
						else
						{
							sSpanClass = sClassString;
						}
					}
					else
					{
						if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
						{
							sSpanClass = "Readonly" + sROClassString;
						}
						else
						{
							sSpanClass = sROClassString;
						}
					}
					if ( nFormat != 2 )
					{
						sSpanStyle = sSpanStyle + ((nVisible==0) ? ";display:none;" : "");
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sSpanClass) > 0 )
						{
							WriteHtmlText( " class=\"") ;
							WriteHtmlText( sSpanClass) ;
							WriteHtmlText( "\"") ;
						}
						if ( StringUtil.Len( sSpanStyle) > 0 )
						{
							WriteHtmlText( " style=\"") ;
							WriteHtmlText( sSpanStyle) ;
							WriteHtmlText( "\" ") ;
						}
						WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sGXOnClickCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sGXOnClickCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
						}
						else if ( nJScriptCode == 4 )
						{
							sGXOnClickCode = "TalviNor076(document.forms[0].CARNRO);";
						}
						else if ( nJScriptCode == 6 )
						{
							sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
						}
						else if ( nJScriptCode == 5 )
						{
							sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
						}
						else
						{
							sGXOnClickCode = "";
						}
						gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					if ( nIsPassword == 0 )
					{
						if ( nFormat == 0 )
						{
							SendWebValue( sFormatedValue) ;
						}
						else if ( nFormat == 3 )
						{
							SendWebValueSpace( sFormatedValue) ;
						}
						else
						{
							WriteHtmlText( sFormatedValue) ;
						}
					}
					else
					{
						SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
						WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		private void gx_button_ctrl( int nReset ,
		                             string sCtrlName ,
		                             string sCaption ,
		                             string sAccesskey ,
		                             string sStyleString ,
		                             string sClassString ,
		                             int nVisible ,
		                             int nEnabled ,
		                             int nJScriptCode ,
		                             string sUserOnClickCode ,
		                             string sEventName ,
		                             string sTags ,
		                             string sJsCode ,
		                             string sJsDynCode ,
		                             string sCallerPgm )
		{
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
		}

		/// <summary>
		/// Writes an input button: nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives
		/// BUTTON. An access key found in the caption, or otherwise in the tooltip, replaces
		/// sAccesskey and is stripped from the text. Disabled buttons get DISABLED for some browser
		/// types and an onclick that returns false otherwise. Enabled buttons get an onclick chosen
		/// by nJScriptCode and prefixed with sJsCode.
		/// </summary>
		private void gx_button_ctrl2( int nReset ,
		                              string sCtrlName ,
		                              string sCaption ,
		                              string sTooltipText ,
		                              string sAccesskey ,
		                              string sStyleString ,
		                              string sClassString ,
		                              int nVisible ,
		                              int nEnabled ,
		                              int nJScriptCode ,
		                              string sUserOnClickCode ,
		                              string sEventName ,
		                              string sTags ,
		                              string sJsCode ,
		                              string sJsDynCode ,
		                              string sCallerPgm )
		{
			string sGXOnClickCode;
			string sFoundAccessKey;
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			WriteHtmlText( "<input type=") ;
			if ( nReset == 1 )
			{
				WriteHtmlText( "SUBMIT") ;
			}
			else if ( nReset == 0 )
			{
				WriteHtmlText( "RESET") ;
			}
			else
			{
				WriteHtmlText( "BUTTON") ;
			}
			sFoundAccessKey = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( String.CompareOrdinal("", StringUtil.RTrim( sFoundAccessKey).TrimEnd(' ')) == 0 )
			{
				sFoundAccessKey = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( String.CompareOrdinal("", StringUtil.RTrim( sFoundAccessKey).TrimEnd(' ')) != 0 )
			{
				sAccesskey = sFoundAccessKey;
			}
			WriteHtmlText( " name=\"") ;
			WriteHtmlText( sCtrlName) ;
			WriteHtmlText( "\"") ;
			WriteHtmlText( " value=\"") ;
			WriteHtmlText( sCaption) ;
			WriteHtmlText( "\"") ;
			if ( String.CompareOrdinal("", StringUtil.RTrim( sTooltipText).TrimEnd(' ')) != 0 )
			{
				WriteHtmlText( " title=\"") ;
				WriteHtmlText( sTooltipText) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\"") ;
				WriteHtmlText( sAccesskey) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( String.CompareOrdinal(context.GetBrowserVersion( ).TrimEnd(' '), "5.0") >= 0 ) ) )
				{
					WriteHtmlText( " DISABLED") ;
				}
				else
				{
					WriteHtmlText( " onclick=\"return false;\"") ;
				}
			}
			else
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
				}
				else if ( nJScriptCode == 4 )
				{
					sGXOnClickCode = "TalviNor076(document.forms[0].CARNRO);return false;";
				}
				else if ( nJScriptCode == 6 )
				{
					// Codes 5 and 6 only set the event name; a SUBMIT button then sends the form
					// itself.
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
				}
				else
				{
					sGXOnClickCode = "";
				}
				sGXOnClickCode = sJsCode + sGXOnClickCode;
				gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
			}
			WriteHtmlText( " ") ;
			WriteHtmlText( sTags) ;
			WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Adds an event attribute. With both user and built-in code: if( user) {code} else return
		/// false. With only user code: if( !(user)) return false. With only built-in code: the code
		/// itself. With neither: no attribute.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		                             string sEventJsCode ,
		                             string sUserOnClickCode )
		{
			if ( String.CompareOrdinal("", StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ')) != 0 )
			{
				WriteHtmlText( " ") ;
				WriteHtmlText( sEventName) ;
				WriteHtmlText( "=\"if( ") ;
				if ( String.CompareOrdinal("", StringUtil.RTrim( sEventJsCode).TrimEnd(' ')) != 0 )
				{
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ") {") ;
					WriteHtmlText( sEventJsCode) ;
					WriteHtmlText( "} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!(") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ")) return false;\"") ;
				}
			}
			else
			{
				if ( String.CompareOrdinal("", StringUtil.RTrim( sEventJsCode).TrimEnd(' ')) != 0 )
				{
					WriteHtmlText( " ") ;
					WriteHtmlText( sEventName) ;
					WriteHtmlText( "=\"") ;
					WriteHtmlText( sEventJsCode) ;
					WriteHtmlText( "\"") ;
				}
			}
		}

		/// <summary>
		/// Writes a hidden input whose value is escaped by SendWebValue.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		                              string sValue )
		{
			skipLines( 1) ;
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\"") ;
			WriteHtmlText( sCtrlName) ;
			WriteHtmlText( "\" value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Restores the default editability of the number cell before each row, so one row's
		/// setting does not carry over to the next.
		/// </summary>
		protected void init_level_properties22( )
		{
			edtCadNroSeq_Enabled = defedtCadNroSeq_Enabled;
		}

		/// <summary>
		/// Sets the control names and display defaults. The names here (CARNRO, CARNOM, BUTTON1 and
		/// so on) are the request keys that standaloneStartupServer reads and the names the page
		/// scripts refer to.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton7_Internalname = "BUTTON7";
			bttButton8_Internalname = "BUTTON8";
			bttButton9_Internalname = "BUTTON9";
			bttButton10_Internalname = "BUTTON10";
			bttButton1_Internalname = "BUTTON1";
			bttButton5_Internalname = "BUTTON5";
			bttButton11_Internalname = "BUTTON11";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtCarNro_Internalname = "CARNRO";
			bttButton6_Internalname = "BUTTON6";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtCarNom_Internalname = "CARNOM";
			tbltbl16_Internalname = "TBL16";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = 16777215;
			Form.Caption = "Cartas e comunicados";
			edtCadDescric_Jsonclick = "";
			edtCadNroSeq_Jsonclick = "";
			subGrid1_Backstyle = 1;
			edtCadNroSeq_Enabled = 1;
			subGrid1_Titlebackstyle = 1;
			bttButton11_Enabled = 1;
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			edtCarNom_Jsonclick = "";
			edtCarNro_Jsonclick = "";
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Flushes the output, closes cursors 1 and 3, and closes the connections only for a
		/// standalone instance.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
		}

		/// <summary>
		/// Resets all per-request state, creates Form, and then builds pr_default. The outer result
		/// array is indexed by cursor number: position n holds, in column order, the buffers that
		/// getResults fills for cursor n. Write cursors (8 to 11 and 15 to 17) get empty arrays.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			RcdFound21 = 0;
			GxWebError = 0;
			scmdbuf = "";
			gxajaxcallmode = 0;
			gxfirstwebparm = "";
			lblTextblock1_Name = "";
			lblTextblock2_Name = "";
			lblTextblock3_Name = "";
			IsConfirmed = 0;
			IsModified = 0;
			AnyError = 0;
			trnEnded = 0;
			nKeyPressed = 0;
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			edtCarNro_Internalname = "";
			wbErr = false;
			tbltbl16_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			A231CarNro = 0;
			edtCarNro_Jsonclick = "";
			bttButton6_Internalname = "";
			bttButton6_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtCarNom_Internalname = "";
			A228CarNom = "";
			edtCarNom_Jsonclick = "";
			subGrid1_Backcolorstyle = 0;
			subGrid1_Backstyle = 0;
			subGrid1_Class = "";
			subGrid1_Linesclass = "";
			subGrid1_Backcolor = 0;
			subGrid1_Allbackcolor = 0;
			subGrid1_Internalname = "";
			subGrid1_Titlebackstyle = 0;
			subGrid1_Titlebackcolor = 0;
			nBlankRcdCount22 = 0;
			nRC_Grid1 = 0;
			nRcdExists_22 = 0;
			sGx_BScreen22 = 0;
			Gx_BScreen = 0;
			Gx_mode = "";
			RcdFound22 = 0;
			sMode22 = "";
			edtCadNroSeq_Internalname = "";
			B229CarUlt = 0;
			A229CarUlt = 0;
			n229CarUlt = false;
			nIsMod_22 = 0;
			fRowAdded = 0;
			nBlankRcdUsr22 = 0;
			tbltbl3_Internalname = "";
			bttButton7_Internalname = "";
			bttButton7_Jsonclick = "";
			bttButton8_Internalname = "";
			bttButton8_Jsonclick = "";
			bttButton9_Internalname = "";
			bttButton9_Jsonclick = "";
			bttButton10_Internalname = "";
			bttButton10_Jsonclick = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttButton5_Internalname = "";
			bttButton5_Jsonclick = "";
			bttButton11_Internalname = "";
			bttButton11_Enabled = 0;
			bttButton11_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			bttButton4_Internalname = "";
			bttButton4_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			grid24header = false;
			Z231CarNro = 0;
			Z228CarNom = "";
			Z229CarUlt = 0;
			O229CarUlt = 0;
			n228CarNom = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			s229CarUlt = 0;
			Gxremove24 = 0;
			A232CadNro = 0;
			edtCadDescric_Internalname = "";
			A230CadDes = "";
			Z232CadNro = 0;
			Z230CadDes = "";
			edtCadNroSeq_Enabled = 0;
			AV7UsuCodC = "";
			AV8IndLibe = "";
			Gx_msg = "";
			GX_JID = 0;
			T003K6_A231CarNro = new short[1] ;
			T003K6_A228CarNom = new string[] {""} ;
			T003K6_n228CarNom = new bool[] {false} ;
			T003K6_A229CarUlt = new short[1] ;
			T003K6_n229CarUlt = new bool[] {false} ;
			T003K7_A231CarNro = new short[1] ;
			T003K5_A231CarNro = new short[1] ;
			T003K5_A228CarNom = new string[] {""} ;
			T003K5_n228CarNom = new bool[] {false} ;
			T003K5_A229CarUlt = new short[1] ;
			T003K5_n229CarUlt = new bool[] {false} ;
			sMode21 = "";
			T003K8_A231CarNro = new short[1] ;
			T003K9_A231CarNro = new short[1] ;
			T003K4_A231CarNro = new short[1] ;
			T003K4_A228CarNom = new string[] {""} ;
			T003K4_n228CarNom = new bool[] {false} ;
			T003K4_A229CarUlt = new short[1] ;
			T003K4_n229CarUlt = new bool[] {false} ;
			T003K14_A231CarNro = new short[1] ;
			T003K15_A231CarNro = new short[1] ;
			T003K15_A232CadNro = new short[1] ;
			T003K15_A230CadDes = new string[] {""} ;
			T003K15_n230CadDes = new bool[] {false} ;
			n230CadDes = false;
			T003K16_A231CarNro = new short[1] ;
			T003K16_A232CadNro = new short[1] ;
			T003K3_A231CarNro = new short[1] ;
			T003K3_A232CadNro = new short[1] ;
			T003K3_A230CadDes = new string[] {""} ;
			T003K3_n230CadDes = new bool[] {false} ;
			T003K2_A231CarNro = new short[1] ;
			T003K2_A232CadNro = new short[1] ;
			T003K2_A230CadDes = new string[] {""} ;
			T003K2_n230CadDes = new bool[] {false} ;
			T003K20_A231CarNro = new short[1] ;
			T003K20_A232CadNro = new short[1] ;
			ROClassString = "";
			edtCadNroSeq_Jsonclick = "";
			edtCadDescric_Jsonclick = "";
			GXCCtl = "";
			defedtCadNroSeq_Enabled = 0;
			wbTemp = 0;
			idxLst = 0;
			addContentType = false;
			sDynURL = "";
			FormProcess = "";
			i229CarUlt = 0;
			Formheaderjscriptsrc = new GxStringCollection();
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
			pr_default = new DataStoreProvider(context, new timt028__default(),
				new Object[][] {
				    new Object[] {
				   T003K2_A231CarNro, T003K2_A232CadNro, T003K2_A230CadDes, T003K2_n230CadDes
				   }
				   , new Object[] {
				   T003K3_A231CarNro, T003K3_A232CadNro, T003K3_A230CadDes, T003K3_n230CadDes
				   }
				   , new Object[] {
				   T003K4_A231CarNro, T003K4_A228CarNom, T003K4_n228CarNom, T003K4_A229CarUlt, T003K4_n229CarUlt
				   }
				   , new Object[] {
				   T003K5_A231CarNro, T003K5_A228CarNom, T003K5_n228CarNom, T003K5_A229CarUlt, T003K5_n229CarUlt
				   }
				   , new Object[] {
				   T003K6_A231CarNro, T003K6_A228CarNom, T003K6_n228CarNom, T003K6_A229CarUlt, T003K6_n229CarUlt
				   }
				   , new Object[] {
				   T003K7_A231CarNro
				   }
				   , new Object[] {
				   T003K8_A231CarNro
				   }
				   , new Object[] {
				   T003K9_A231CarNro
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   T003K14_A231CarNro
				   }
				   , new Object[] {
				   T003K15_A231CarNro, T003K15_A232CadNro, T003K15_A230CadDes, T003K15_n230CadDes
				   }
				   , new Object[] {
				   T003K16_A231CarNro, T003K16_A232CadNro
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   T003K20_A231CarNro, T003K20_A232CadNro
				   }
				}
			);
		}

	}

	/// <summary>
	/// Cursor table for pr_default: the SQL text, parameters and result mapping for Ancarta and
	/// Anticada, indexed 0 to 18 to match the execute calls in timt028.
	/// </summary>
	public class timt028__default : DataStoreHelperBase,  IDataStoreHelper
	{
		/// <summary>
		/// Wraps each definition as a read cursor (ForEachCursor) or a write cursor (UpdateCursor).
		/// The kind and position must agree with the index timt028 uses and with the buffers given
		/// in its initialize.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
			,new UpdateCursor(def[15])
			,new UpdateCursor(def[16])
			,new UpdateCursor(def[17])
			,new ForEachCursor(def[18])
			 };
		}

		public bool getPrepareAll( )
		{
			return true;
		}

		/// <summary>
		/// Static, so it is built once and shared by all instances; cursorDefinitions returns early
		/// once it is set.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def != null )
				 return  ;
			def = new CursorDef[19];
			Object[] prmT003K6;
			prmT003K6 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K7;
			prmT003K7 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K5;
			prmT003K5 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K8;
			prmT003K8 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K9;
			prmT003K9 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K4;
			prmT003K4 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K10;
			prmT003K10 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CarNom",GXType.NChar,30,0){Nullable=true} ,
			new ParDef("@CarUlt",GXType.Int16,3,0){Nullable=true}
			};
			Object[] prmT003K11;
			prmT003K11 = new Object[] {
			new ParDef("@CarNom",GXType.NChar,30,0){Nullable=true} ,
			new ParDef("@CarUlt",GXType.Int16,3,0){Nullable=true} ,
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K12;
			prmT003K12 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K13;
			prmT003K13 = new Object[] {
			new ParDef("@CarUlt",GXType.Int16,3,0){Nullable=true} ,
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			Object[] prmT003K14;
			prmT003K14 = new Object[] {
			};
			Object[] prmT003K15;
			prmT003K15 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CadNro",GXType.Int16,3,0)
			};
			Object[] prmT003K16;
			prmT003K16 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CadNro",GXType.Int16,3,0)
			};
			Object[] prmT003K3;
			prmT003K3 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CadNro",GXType.Int16,3,0)
			};
			Object[] prmT003K2;
			prmT003K2 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CadNro",GXType.Int16,3,0)
			};
			Object[] prmT003K17;
			prmT003K17 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CadNro",GXType.Int16,3,0) ,
			new ParDef("@CadDescric",GXType.NChar,80,0){Nullable=true}
			};
			Object[] prmT003K18;
			prmT003K18 = new Object[] {
			new ParDef("@CadDescric",GXType.NChar,80,0){Nullable=true} ,
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CadNro",GXType.Int16,3,0)
			};
			Object[] prmT003K19;
			prmT003K19 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0) ,
			new ParDef("@CadNro",GXType.Int16,3,0)
			};
			Object[] prmT003K20;
			prmT003K20 = new Object[] {
			new ParDef("@CarNro",GXType.Int16,3,0)
			};
			// Cursors 0, 2, 5 and 14 add FOR UPDATE. They back the lock checks and existence
			// checks that run before writes.
			def[0] = new CursorDef("T003K2", "SELECT CarNro, CadNro, CadDescric FROM Anticada WHERE CarNro = @CarNro AND CadNro = @CadNro  FOR UPDATE OF Anticada ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K2,1, GxCacheFrequency.OFF ,true,false );
			def[1] = new CursorDef("T003K3", "SELECT CarNro, CadNro, CadDescric FROM Anticada WHERE CarNro = @CarNro AND CadNro = @CadNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K3,1, GxCacheFrequency.OFF ,true,false );
			def[2] = new CursorDef("T003K4", "SELECT CarNro, CarNom, CarUlt FROM Ancarta WHERE CarNro = @CarNro  FOR UPDATE OF Ancarta ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K4,1, GxCacheFrequency.OFF ,true,false );
			def[3] = new CursorDef("T003K5", "SELECT CarNro, CarNom, CarUlt FROM Ancarta WHERE CarNro = @CarNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K5,1, GxCacheFrequency.OFF ,true,false );
			// Cursor 4 left-joins each Ancarta row to the MAX(CadNro) of its Anticada rows;
			// COALESCE gives 0 when there are none.
			def[4] = new CursorDef("T003K6", "SELECT TM1.CarNro, TM1.CarNom, COALESCE( T2.CarUlt, 0) AS CarUlt FROM (Ancarta TM1 LEFT JOIN (SELECT MAX(CadNro) AS CarUlt, CarNro FROM Anticada GROUP BY CarNro ) T2 ON T2.CarNro = TM1.CarNro) WHERE TM1.CarNro = @CarNro ORDER BY TM1.CarNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K6,100, GxCacheFrequency.OFF ,true,false );
			def[5] = new CursorDef("T003K7", "SELECT CarNro FROM Ancarta WHERE CarNro = @CarNro  FOR UPDATE OF Ancarta ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K7,1, GxCacheFrequency.OFF ,true,false );
			def[6] = new CursorDef("T003K8", "SELECT CarNro FROM Ancarta WHERE ( CarNro > @CarNro) ORDER BY CarNro  ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K8,1, GxCacheFrequency.OFF ,true,false );
			def[7] = new CursorDef("T003K9", "SELECT CarNro FROM Ancarta WHERE ( CarNro < @CarNro) ORDER BY CarNro DESC  ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K9,1, GxCacheFrequency.OFF ,true,false );
			// Each write is wrapped in SAVEPOINT gxupdate ... RELEASE gxupdate within the running
			// transaction.
			def[8] = new CursorDef("T003K10", "SAVEPOINT gxupdate;INSERT INTO Ancarta(CarNro, CarNom, CarUlt) VALUES(@CarNro, @CarNom, @CarUlt);RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmT003K10);
			def[9] = new CursorDef("T003K11", "SAVEPOINT gxupdate;UPDATE Ancarta SET CarNom=@CarNom, CarUlt=@CarUlt  WHERE CarNro = @CarNro;RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmT003K11);
			def[10] = new CursorDef("T003K12", "SAVEPOINT gxupdate;DELETE FROM Ancarta  WHERE CarNro = @CarNro;RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmT003K12);
			// Cursor 11 writes only the CarUlt column; ProcessLevel3K21 uses it after the grid
			// pass.
			def[11] = new CursorDef("T003K13", "SAVEPOINT gxupdate;UPDATE Ancarta SET CarUlt=@CarUlt  WHERE CarNro = @CarNro;RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmT003K13);
			def[12] = new CursorDef("T003K14", "SELECT CarNro FROM Ancarta ORDER BY CarNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K14,100, GxCacheFrequency.OFF ,true,false );
			def[13] = new CursorDef("T003K15", "SELECT CarNro, CadNro, CadDescric FROM Anticada WHERE CarNro = @CarNro and CadNro = @CadNro ORDER BY CarNro, CadNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K15,1, GxCacheFrequency.OFF ,true,false );
			def[14] = new CursorDef("T003K16", "SELECT CarNro, CadNro FROM Anticada WHERE CarNro = @CarNro and CadNro = @CadNro  FOR UPDATE OF Anticada ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K16,1, GxCacheFrequency.OFF ,true,false );
			def[15] = new CursorDef("T003K17", "SAVEPOINT gxupdate;INSERT INTO Anticada(CarNro, CadNro, CadDescric) VALUES(@CarNro, @CadNro, @CadDescric);RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmT003K17);
			def[16] = new CursorDef("T003K18", "SAVEPOINT gxupdate;UPDATE Anticada SET CadDescric=@CadDescric  WHERE CarNro = @CarNro AND CadNro = @CadNro;RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmT003K18);
			def[17] = new CursorDef("T003K19", "SAVEPOINT gxupdate;DELETE FROM Anticada  WHERE CarNro = @CarNro AND CadNro = @CadNro;RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmT003K19);
			def[18] = new CursorDef("T003K20", "SELECT CarNro, CadNro FROM Anticada WHERE CarNro = @CarNro ORDER BY CarNro, CadNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT003K20,100, GxCacheFrequency.OFF ,true,false );
		}

		/// <summary>
		/// Copies the current row into the buffers bound in initialize. wasNull is read after each
		/// nullable column so the n-flags record nulls. The string lengths 80 and 30 match the
		/// parameter sizes. Write cursors have no case because they return no rows.
		/// </summary>
		public void getResults( int cursor ,
					 IFieldGetter rslt ,
					Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 80);
						((bool[]) buf[3])[0] = rslt.wasNull();
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 80);
						((bool[]) buf[3])[0] = rslt.wasNull();
						break;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((bool[]) buf[2])[0] = rslt.wasNull();
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull();
						break;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((bool[]) buf[2])[0] = rslt.wasNull();
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull();
						break;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((bool[]) buf[2])[0] = rslt.wasNull();
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull();
						break;
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						break;
					case 6 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						break;
					case 7 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						break;
					case 12 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						break;
					case 13 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 80);
						((bool[]) buf[3])[0] = rslt.wasNull();
						break;
					case 14 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
					case 18 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
			}
		}

	}

}
