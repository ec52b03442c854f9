/*
 * Serves a web page that shows one operator, keyed by a user code, with a name field and a grid of
 * unit rows whose movement flag is chosen from an S/N combobox. Each request runs webExecute: the
 * controls are created, then INITTRN reads the request parameters. Unless the request is the
 * gxLoad_6 AJAX action, a master page is loaded and drives rendering back through this data area.
 * Draw first handles a pending return or redirect, then writes the HTML through paired wb_table
 * methods, where each opener emits its section and calls a closer that carries on to the next
 * part. The grid is filled from stored records or from rows read back in, then padded with blank
 * insert rows, while Gx_mode and Gx_BScreen are saved and restored around it.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Data;
namespace GeneXus.Programs {
	public partial class timt084 : GXDataArea
	{
		/// <summary>
		/// Used when another object calls this one: it shares the caller's context, so IsMain stays
		/// false and the default data store comes from that shared context.
		/// </summary>
		public timt084( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Top-level entry: the data stores are loaded into a new context before the default store
		/// is fetched from it, and IsMain marks this object as the main one.
		/// </summary>
		public timt084( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the user code in, runs the page and copies A21UsuCod back out, so the caller sees
		/// its final value; on a non-AJAX request INITTRN replaces A21UsuCod with the first request
		/// parameter.
		/// </summary>
		public void execute( ref string aP0_UsuCod )
		{
			this.A21UsuCod = aP0_UsuCod;
			executePrivate();
			aP0_UsuCod=this.A21UsuCod;
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		public override void webExecute( )
		{
			// Order matters: the controls must exist before INITTRN names them and adds combobox
			// items, and INITTRN sets gxajaxcallmode, which decides below whether any page markup
			// is produced.
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page "zenretia001" renders the surrounding layout and calls back into
				// this data area. This happens only for a normal request with no web error, so
				// AJAX calls get no page markup.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			// cleanup runs for AJAX calls and page requests alike.
			cleanup();
		}

		protected override void createObjects( )
		{
			// One checkbox and one combobox object serve every grid row; INITTRN gives them names
			// ending in the current row suffix.
			chkavGxremove21 = new GXCheckbox();
			cmbOpuIndMovi = new GXCombobox();
		}

		/// <summary>
		/// Grid row counter and its four-digit text form, which becomes the suffix of per-row
		/// control names, e.g. "0001" gives _GXREMOVE21_0001.
		/// </summary>
		short nGXsfl_21_idx=1 ;
		string sGXsfl_21_idx="0001" ;
		short nIsMod_149 ;
		short GxWebError ;
		short gxajaxcallmode ;
		int edtUsuNom_Enabled ;
		int subGrid1_Backcolor ;
		int subGrid1_Allbackcolor ;
		int subGrid1_Titlebackcolor ;
		int fRowAdded ;
		int edtUndCod_Enabled ;
		int GX_JID ;
		short A109UndCod ;
		short IsConfirmed ;
		short IsModified ;
		short AnyError ;
		short nKeyPressed ;
		short subGrid1_Backcolorstyle ;
		short subGrid1_Backstyle ;
		short subGrid1_Titlebackstyle ;
		/// <summary>
		/// Count of blank insert rows appended after the data rows; nBlankRcdUsr149 is added to it
		/// just before those rows are written.
		/// </summary>
		short nBlankRcdCount149 ;
		/// <summary>
		/// Upper bound for the loop in wb_table3_11_5G82e that re-sends rows through ReadRow5G149
		/// and SendRow5G149.
		/// </summary>
		short nRC_Grid1 ;
		short nRcdExists_149 ;
		short sGx_BScreen149 ;
		/// <summary>
		/// Copied to sGx_BScreen149 and set to 0 while the grid is built, then restored from that
		/// copy.
		/// </summary>
		short Gx_BScreen ;
		short RcdFound149 ;
		short nBlankRcdUsr149 ;
		short Gxremove21 ;
		short Z109UndCod ;
		short RcdFound82 ;
		short wbTemp ;
		int trnEnded ;
		int defedtUndCod_Enabled ;
		int idxLst ;
		string sPrefix ;
		string scmdbuf ;
		string gxfirstwebparm ;
		string A21UsuCod ;
		string lblTextblock1_Name ;
		string lblTextblock2_Name ;
		string lblTextblock3_Name ;
		string GXCCtl ;
		string PreviousTooltip ;
		string PreviousCaption ;
		string tbltbl9_Internalname ;
		string sStyleString ;
		string ClassString ;
		string StyleString ;
		string lblTextblock2_Internalname ;
		string lblTextblock2_Jsonclick ;
		string lblTextblock3_Internalname ;
		string lblTextblock3_Jsonclick ;
		string TempTags ;
		string edtUsuNom_Internalname ;
		string A546UsuNom ;
		string edtUsuNom_Jsonclick ;
		string subGrid1_Class ;
		string subGrid1_Linesclass ;
		string subGrid1_Internalname ;
		string Gx_mode ;
		string sMode149 ;
		string GX_FocusControl ;
		string edtUndCod_Internalname ;
		string tbltbl11_Internalname ;
		string edtUsuCod_Internalname ;
		string edtUsuCod_Jsonclick ;
		string bttButton2_Internalname ;
		string bttButton2_Jsonclick ;
		string tblTable1_Internalname ;
		string bttButton1_Internalname ;
		string bttButton1_Jsonclick ;
		string bttButton4_Internalname ;
		string bttButton4_Jsonclick ;
		string lblTextblock1_Internalname ;
		string lblTextblock1_Jsonclick ;
		string sClassString ;
		string Z21UsuCod ;
		string Z546UsuNom ;
		string A948OpuInd ;
		string A949OpuInd ;
		string sEvt ;
		string EvtGridId ;
		string EvtRowId ;
		string sEvtType ;
		string chkavGxremove21_Internalname ;
		string edtUndNomComp_Internalname ;
		string A296UndNom ;
		string cmbOpuIndMovi_Internalname ;
		string A950OpuInd ;
		string Z950OpuInd ;
		string Z948OpuInd ;
		string Z949OpuInd ;
		string AV7UsuCodC ;
		string AV8IndLibe ;
		string Gx_msg ;
		string sMode82 ;
		string imgprompt_109_Internalname ;
		string imgprompt_109_Link ;
		string ROClassString ;
		string edtUndCod_Jsonclick ;
		string edtUndNomComp_Jsonclick ;
		string cmbOpuIndMovi_Jsonclick ;
		string GXt_char5 ;
		string GXt_char4 ;
		string GXt_char3 ;
		string GXt_char2 ;
		string GXt_char1 ;
		string sDynURL ;
		string GXt_char7 ;
		string GXt_char6 ;
		string FormProcess ;
		string i950OpuInd ;
		string GXt_char11 ;
		string GXt_char10 ;
		string GXt_char9 ;
		string GXt_char8 ;
		string GXt_char12 ;
		string GXt_char13 ;
		bool n21UsuCod ;
		bool wbErr ;
		bool grid21header ;
		bool n948OpuInd ;
		bool n949OpuInd ;
		bool n546UsuNom ;
		bool n950OpuInd ;
		bool n296UndNom ;
		bool addContentType ;
		GXCheckbox chkavGxremove21 ;
		GXCombobox cmbOpuIndMovi ;
		GXCombobox cmbCObjCtrl ;
		GXWebForm Form ;
		GxStringCollection Formheaderjscriptsrc ;
		GXMasterPage MasterPageObj ;
		IDataReader T005G2 ;
		IDataReader T005G3 ;
		IDataReader T005G4 ;
		IDataReader T005G5 ;
		IDataReader T005G6 ;
		IGxDataStore dsDefault ;
		IDataReader T005G7 ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Column buffers for the readers above; each value array is paired with an n-prefixed bool
		/// array that has the same column name.
		/// </summary>
		string[] T005G7_A21UsuCod ;
		bool[] T005G7_n21UsuCod ;
		string[] T005G7_A546UsuNom ;
		bool[] T005G7_n546UsuNom ;
		IDataReader T005G8 ;
		string[] T005G8_A21UsuCod ;
		bool[] T005G8_n21UsuCod ;
		string[] T005G6_A21UsuCod ;
		bool[] T005G6_n21UsuCod ;
		string[] T005G6_A546UsuNom ;
		bool[] T005G6_n546UsuNom ;
		IDataReader T005G9 ;
		string[] T005G9_A21UsuCod ;
		bool[] T005G9_n21UsuCod ;
		IDataReader T005G10 ;
		string[] T005G10_A21UsuCod ;
		bool[] T005G10_n21UsuCod ;
		string[] T005G5_A21UsuCod ;
		bool[] T005G5_n21UsuCod ;
		string[] T005G5_A546UsuNom ;
		bool[] T005G5_n546UsuNom ;
		IDataReader T005G14 ;
		string[] T005G14_A578TrnCod ;
		IDataReader T005G15 ;
		string[] T005G15_A21UsuCod ;
		bool[] T005G15_n21UsuCod ;
		string[] T005G15_A593DirCod ;
		IDataReader T005G16 ;
		string[] T005G16_A21UsuCod ;
		bool[] T005G16_n21UsuCod ;
		string[] T005G16_A564PrgCod ;
		IDataReader T005G17 ;
		string[] T005G17_A21UsuCod ;
		bool[] T005G17_n21UsuCod ;
		short[] T005G17_A306LocCod ;
		IDataReader T005G18 ;
		string[] T005G18_A21UsuCod ;
		bool[] T005G18_n21UsuCod ;
		IDataReader T005G19 ;
		string[] T005G19_A21UsuCod ;
		bool[] T005G19_n21UsuCod ;
		string[] T005G19_A950OpuInd ;
		bool[] T005G19_n950OpuInd ;
		string[] T005G19_A296UndNom ;
		bool[] T005G19_n296UndNom ;
		string[] T005G19_A948OpuInd ;
		bool[] T005G19_n948OpuInd ;
		string[] T005G19_A949OpuInd ;
		bool[] T005G19_n949OpuInd ;
		short[] T005G19_A109UndCod ;
		string[] T005G4_A296UndNom ;
		bool[] T005G4_n296UndNom ;
		IDataReader T005G20 ;
		string[] T005G20_A296UndNom ;
		bool[] T005G20_n296UndNom ;
		IDataReader T005G21 ;
		string[] T005G21_A21UsuCod ;
		bool[] T005G21_n21UsuCod ;
		short[] T005G21_A109UndCod ;
		string[] T005G3_A21UsuCod ;
		bool[] T005G3_n21UsuCod ;
		string[] T005G3_A950OpuInd ;
		bool[] T005G3_n950OpuInd ;
		string[] T005G3_A948OpuInd ;
		bool[] T005G3_n948OpuInd ;
		string[] T005G3_A949OpuInd ;
		bool[] T005G3_n949OpuInd ;
		short[] T005G3_A109UndCod ;
		string[] T005G2_A21UsuCod ;
		bool[] T005G2_n21UsuCod ;
		string[] T005G2_A950OpuInd ;
		bool[] T005G2_n950OpuInd ;
		string[] T005G2_A948OpuInd ;
		bool[] T005G2_n948OpuInd ;
		string[] T005G2_A949OpuInd ;
		bool[] T005G2_n949OpuInd ;
		short[] T005G2_A109UndCod ;
		IDataReader T005G25 ;
		string[] T005G25_A296UndNom ;
		bool[] T005G25_n296UndNom ;
		IDataReader T005G26 ;
		string[] T005G26_A21UsuCod ;
		bool[] T005G26_n21UsuCod ;
		short[] T005G26_A109UndCod ;
		string aP0_UsuCod ;

		/// <summary>
		/// Stops early on a web error and otherwise does nothing further.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		protected void INITTRN( )
		{
			initpars( ) ;
			gxajaxcallmode = 0;
			gxfirstwebparm = GetNextPar( );
			// The first parameter selects the mode: the exact string gxajaxExecAct_gxLoad_6 is an
			// AJAX request for one unit, whose code comes in the next parameter; any other value
			// is taken as the user code.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_6") == 0 )
			{
				// The parsed number is cast to short; gxajaxcallmode = 1 then makes webExecute
				// skip the master page, so only gxLoad_6 answers this request.
				A109UndCod = (short)(NumberUtil.Val( GetNextPar( ), ""));
				gxajaxcallmode = 1;
				gxLoad_6( A109UndCod) ;
			}
			else
			{
				// n21UsuCod is cleared together with it, since every A field here is paired with
				// its n flag.
				A21UsuCod = gxfirstwebparm;
				n21UsuCod = false;
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock3_Name = "Textblock3";
				// Row controls are named by prefix plus the current row suffix, e.g.
				// OPUINDMOVI_0001 for the combobox on the first row.
				GXCCtl = "_GXREMOVE21_" + sGXsfl_21_idx;
				chkavGxremove21.Name = GXCCtl;
				chkavGxremove21.Height = 1;
				chkavGxremove21.WebTags = "";
				chkavGxremove21.Caption = "";
				chkavGxremove21.CheckedValue = "0";
				GXCCtl = "OPUINDMOVI_" + sGXsfl_21_idx;
				cmbOpuIndMovi.Name = GXCCtl;
				cmbOpuIndMovi.Height = 1;
				cmbOpuIndMovi.WebTags = "";
				// The movement combobox offers exactly two values, S and N.
				cmbOpuIndMovi.addItem("S", "Sim", 0);
				cmbOpuIndMovi.addItem("N", "Não", 0);
				Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
				Form.Meta.addItem("Version", "9_0_6-875", 0) ;
				Form.Meta.addItem("Description", "Unidades depositárias do operador", 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				// On a POST the caller URL comes back from the sCallerURL form field; on any other
				// method it is taken from the HTTP referer, and Draw later returns to it.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					context.sCallerURL = cgiGet( "sCallerURL");
				}
				else
				{
					context.sCallerURL = context.GetReferer( );
				}
				wbErr = false;
			}
		}

		protected void Draw( )
		{
			// nUserReturn == 1 ends the page: with no caller URL a script closes the window,
			// otherwise the browser is redirected to the caller.
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.RTrim( context.sCallerURL) == "")
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>");
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
				return  ;
			}
			// An empty wjLoc means normal rendering; any other value redirects there and is
			// cleared so it is used only once.
			if ( StringUtil.RTrim( context.wjLoc) == "")
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				WriteHtmlText( "<P>") ;
				// Starts the chain of section writers; each closer method continues with the next
				// section.
				wb_table1_3_5G82( true) ;
			}
			else
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
				return  ;
			}
		}

		/// <summary>
		/// Closer for the first section: ends its paragraph and opens the operator table; with
		/// wbgen false it writes nothing.
		/// </summary>
		protected void wb_table1_3_5G82e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table2_9_5G82( true) ;
			}
		}

		protected void wb_table2_9_5G82e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
			}
		}

		/// <summary>
		/// Writes the operator table up to the label cell, then wb_table3_11_5G82 handles the next
		/// cell, and its closer wb_table3_11_5G82e writes the rest of the table.
		/// </summary>
		protected void wb_table2_9_5G82( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				// The id attribute is written only when an internal name is set.
				if ( StringUtil.RTrim( tbltbl9_Internalname) != "")
				{
					WriteHtmlText( " id=\""+tbltbl9_Internalname+"\"") ;
				}
				// sStyleString is emptied right here, so the style attribute below is left out.
				sStyleString = "";
				WriteHtmlText( " class=\""+"Table"+"\"") ;
				// Numbers are formatted with Str, padded to width 10, then left-trimmed, so 1 is
				// written as cellpadding="1".
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"" + " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Operador", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TImt084.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				wb_table3_11_5G82( true) ;
			}
		}

		/// <summary>
		/// Writes the name row and the unit grid, then closes the operator table through
		/// wb_table2_9_5G82e; with wbgen false only that closer runs, and it then writes nothing.
		/// </summary>
		protected void wb_table3_11_5G82e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Nome", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TImt084.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				// TempTags holds the focus handler and is extended with change and blur handlers
				// in the edit call below.
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				/* Single line edit */
				gx_single_line_edit2( edtUsuNom_Internalname, StringUtil.RTrim( A546UsuNom), 35, 35, 1, 0, edtUsuNom_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A546UsuNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(16);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtUsuNom_Jsonclick, "", 0, 1, 1, "'HLP_TImt084.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				/*  Grid Control  */
				if ( subGrid1_Backcolorstyle == 0 )
				{
					// Style 0 sets no background and the Odd class; style 1 uses
					// subGrid1_Allbackcolor and the Uniform class; styles 2 and 3 use white, with
					// style 3 choosing Even or Odd by row parity, e.g. index 2 gives Even. Class
					// suffixes apply only when subGrid1_Class is not empty.
					subGrid1_Backstyle = 0;
					if ( StringUtil.StrCmp( subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					subGrid1_Backstyle = 0;
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( StringUtil.StrCmp( subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					subGrid1_Backstyle = 1;
					if ( StringUtil.StrCmp( subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					subGrid1_Backstyle = 1;
					if ( nGXsfl_21_idx % 2 == 0 )
					{
						subGrid1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp( subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp( subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				sStyleString = "";
				WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\""+" class=\""+"Grid"+"\""+" cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				WriteHtmlText( " rules=\""+"all"+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// Title row styling follows the same Backcolorstyle values, with UniformTitle only
				// for style 1.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					/* Title row */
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
				// The row index restarts at 0 before any row is written.
				nGXsfl_21_idx = 0;
				sGx_BScreen149 = Gx_BScreen;
				Gx_BScreen = 0;
				// nKeyPressed 1 without errors lists stored records unless the mode is INS; 3, 4,
				// or 1 with errors re-sends the rows read back in; any other value lists stored
				// records and applies the standalone rules to each row.
				if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
				{
					/* Display confirmed (stored) records */
					nBlankRcdCount149 = 5;
					if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
					{
						nRcdExists_149 = 1;
						ScanStart5G149( ) ;
						// The scan continues while RcdFound149 stays nonzero; each found record is
						// loaded by key and added as a row.
						while ( RcdFound149 != 0 )
						{
							init_level_properties149( ) ;
							getByPrimaryKey5G149( ) ;
							AddRow5G149( ) ;
							ScanNext5G149( ) ;
						}
						ScanEnd5G149( ) ;
						nBlankRcdCount149 = 5;
					}
				}
				else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
				{
					standaloneModal5G149( ) ;
					sMode149 = Gx_mode;
					// A row with no stored record switches Gx_mode to INS when it is not INS
					// already; Gx_mode then stays INS for the following rows until it is restored
					// from sMode149 after the loop.
					while ( nGXsfl_21_idx < nRC_Grid1 )
					{
						ReadRow5G149( ) ;
						if ( ( nRcdExists_149 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
						{
							Gx_mode = "INS";
							standaloneModal5G149( ) ;
						}
						SendRow5G149( ) ;
					}
					// Key 4 moves the focus to the unit code field.
					if ( nKeyPressed == 4 )
					{
						GX_FocusControl = edtUndCod_Internalname;
					}
					Gx_mode = sMode149;
				}
				else
				{
					nBlankRcdCount149 = 5;
					nRcdExists_149 = 1;
					ScanStart5G149( ) ;
					while ( RcdFound149 != 0 )
					{
						init_level_properties149( ) ;
						getByPrimaryKey5G149( ) ;
						standaloneNotModal5G149( ) ;
						standaloneModal5G149( ) ;
						AddRow5G149( ) ;
						ScanNext5G149( ) ;
					}
					ScanEnd5G149( ) ;
				}
				// Blank rows are built in INS mode from freshly initialized values, with the
				// exists and modified flags cleared so they count as new rows.
				sMode149 = Gx_mode;
				Gx_mode = "INS";
				InitAll5G149( ) ;
				init_level_properties149( ) ;
				standaloneNotModal5G149( ) ;
				standaloneModal5G149( ) ;
				nRcdExists_149 = 0;
				nIsMod_149 = 0;
				fRowAdded = 0;
				// Total blank rows = nBlankRcdUsr149 + nBlankRcdCount149, e.g. 0 + 5 adds five
				// rows; the key-3/4 branch does not set nBlankRcdCount149, so it keeps its earlier
				// value. With key 4, focus goes only to the first added row.
				nBlankRcdCount149 = (short)(nBlankRcdUsr149+nBlankRcdCount149);
				while ( nBlankRcdCount149 > 0 )
				{
					AddRow5G149( ) ;
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtUndCod_Internalname;
					}
					nBlankRcdCount149 = (short)(nBlankRcdCount149-1);
				}
				// Restores the screen flag and mode saved before the grid, so the rows written
				// above leave neither changed.
				Gx_BScreen = sGx_BScreen149;
				Gx_mode = sMode149;
				// Closes the grid table, then the enclosing cell and the operator table, before
				// wb_table2_9_5G82e ends the paragraph.
				WriteHtmlText( "</table>") ;
				/* End of table */
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_9_5G82e( true) ;
			}
			else
			{
				wb_table2_9_5G82e( false) ;
			}
		}
	}
}
