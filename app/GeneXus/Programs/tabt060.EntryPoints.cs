/*
 * Serves one HTTP request for a web form whose header fields use a radio and a combo box and whose
 * grid rows use three more combo boxes. webExecute creates the controls once, then calls INITENV
 * and INITTRN. INITTRN reads the first request parameter and either answers an Ajax call on its
 * own and returns, or fills the controls and defaults their bound fields. UserMain and Draw then
 * run only when GxWebError is still 0 and call mode is off. The controls, the bound fields and the
 * grid row index live in instance fields, so createObjects must run before INITTRN.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Motor;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http.Client;
using System.Web.Services.Protocols;
using System.Security.Principal;
namespace GeneXus.Programs {
	public partial class tabt060 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Each branch reads its parameters with GetNextPar in the order the client sends them, so
		/// adding or reordering a parameter means changing both ends.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The undecrypted value is kept so a plain page request can restore it further down.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// Setting GxWebError to 1 makes webExecute skip UserMain and Draw, so a failed
				// check sends no page.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_2") == 0 )
			{
				// The key is parsed with "." as decimal separator and cast to int, then echoed
				// back formatted to 6 digits and left-trimmed, e.g. 42 becomes "42".
				A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_2( A258DocNro) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
			{
				A863TidCod = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_3( A863TidCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
			{
				A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_4( A922UndCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
			{
				A433ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
				// Clearing this flag marks the optional key as present before the load runs.
				n433ForCod = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_5( A433ForCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
			{
				// This load takes two keys, read in order: first the unit code, then the location
				// code.
				A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A509LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_8( A922UndCod, A509LocCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				A317DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_7( A258DocNro, A317DvoNroVolu) ;
				return  ;
			}
			// An event request does not return here: the next parameter becomes the event name and
			// the control setup below still runs.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") != 0 )
				{
					// Any other first parameter is a normal page request, checked with false
					// instead of true, and the original undecrypted parameter is put back.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				else
				{
					// A new grid row needs the row count plus the row index as both a number and a
					// zero-padded string.
					nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_49_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_49_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrid1_newrow( nRC_Grid1, nGXsfl_49_idx, sGXsfl_49_idx) ;
					return  ;
				}
			}

			radTidIndNroT.Name = "TIDINDNROT";
			radTidIndNroT.WebTags = "";
			radTidIndNroT.addItem("S", "Possui número do tombo", 0);
			radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
			cmbTidIndModo.Name = "TIDINDMODO";
			cmbTidIndModo.WebTags = "";
			cmbTidIndModo.addItem("S", "Seriada", 0);
			cmbTidIndModo.addItem("N", "Não seriada", 0);
			// A blank bound value takes the combo's item value at position 1, and the change is
			// sent to the client.
			if ( cmbTidIndModo.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A871TidIndModo)) )
				{
					A871TidIndModo = cmbTidIndModo.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
				}
			}
			// Grid controls get the row suffix in their name, e.g. index "0001" gives
			// "DVOTIPFASC_0001", so each row posts separately.
			GXCCtl = "DVOTIPFASC_" + sGXsfl_49_idx;
			cmbDvoTipFasc.Name = GXCCtl;
			cmbDvoTipFasc.WebTags = "";
			cmbDvoTipFasc.addItem("N", "Normal", 0);
			cmbDvoTipFasc.addItem("E", "Especial", 0);
			cmbDvoTipFasc.addItem("S", "Suplementar", 0);
			if ( cmbDvoTipFasc.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A319DvoTipFasc)) )
				{
					A319DvoTipFasc = cmbDvoTipFasc.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319DvoTipFasc", A319DvoTipFasc);
				}
			}
			GXCCtl = "DVOINDSITU_" + sGXsfl_49_idx;
			cmbDvoIndSitu.Name = GXCCtl;
			cmbDvoIndSitu.WebTags = "";
			cmbDvoIndSitu.addItem("1", "A receber", 0);
			cmbDvoIndSitu.addItem("2", "Recebido", 0);
			cmbDvoIndSitu.addItem("3", "Ausência de publicação", 0);
			cmbDvoIndSitu.addItem("4", "Descartado", 0);
			cmbDvoIndSitu.addItem("5", "Duplicado", 0);
			cmbDvoIndSitu.addItem("6", "Extraviado", 0);
			cmbDvoIndSitu.addItem("9", "Outra", 0);
			if ( cmbDvoIndSitu.ItemCount > 0 )
			{
				// This field is numeric, so 0 rather than a blank string counts as unset, and the
				// default item value is parsed to short.
				if ( 0 == A313DvoIndSitu )
				{
					A313DvoIndSitu = (short)(NumberUtil.Val( cmbDvoIndSitu.getItemValue(1), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313DvoIndSitu", StringUtil.Str( (decimal)(A313DvoIndSitu), 1, 0));
				}
			}
			GXCCtl = "DVOINDFASC_" + sGXsfl_49_idx;
			cmbDvoIndFasc.Name = GXCCtl;
			cmbDvoIndFasc.WebTags = "";
			cmbDvoIndFasc.addItem("S", "Impressão pendente", 0);
			cmbDvoIndFasc.addItem("N", "Impressão já feita", 0);
			if ( cmbDvoIndFasc.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A311DvoIndFasc)) )
				{
					A311DvoIndFasc = cmbDvoIndFasc.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311DvoIndFasc", A311DvoIndFasc);
				}
			}
			Form.Meta.addItem("Generator", "GeneXus C#", 0);
			Form.Meta.addItem("Version", "10_1_6-46473", 0);
			Form.Meta.addItem("Description", "Fascículos", 0);
			// Clearing the redirect target here lets webExecute choose between a JSON reply and a
			// redirect.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Focus starts on the document number field, and the client is told so.
			GX_FocusControl = edtDocNro_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Standalone use creates its own context and data stores and marks itself as the main
		/// object.
		/// </summary>
		public tabt060( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Embedded use shares the caller's context, so data access goes through the caller's data
		/// store, and it does not set the theme.
		/// </summary>
		public tabt060( IGxContext context )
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
			// Marks the object as non-static before the request runs.
			isStatic = false;
			webExecute( ) ;
		}

		protected override void createObjects( )
		{
			radTidIndNroT = new GXRadio();
			cmbTidIndModo = new GXCombobox();
			cmbDvoTipFasc = new GXCombobox();
			cmbDvoIndSitu = new GXCombobox();
			cmbDvoIndFasc = new GXCombobox();
		}


		public override void webExecute( )
		{
			// The controls are created only on the first run, because INITTRN adds items to them
			// and would fail on null controls.
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// Ajax call branches have already written their reply, so page processing runs only
			// for normal and event requests without errors.
			if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) )
			{
				UserMain();
				if ( ! isFullAjaxMode( ) )
				{
					Draw();
				}
				if ( context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// With no redirect target the page state goes back as JSON; otherwise the
					// client is redirected and pending Ajax commands are sent.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Cleanup runs on every path, including error and Ajax call returns.
			cleanup();
		}

		protected void Draw( )
		{
			// For Ajax requests HTML output is switched off so only the JSON reply is written.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// Rendering is skipped when a redirect is already pending.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// Passing true makes the table renderer write the form body.
				wb_table1_2_1E45( true) ;
			}
		}

		/// <summary>
		/// Closes the form opened in Draw, but only when the table was actually generated.
		/// </summary>
		protected void wb_table1_2_1E45e( bool wbgen )
		{
			if ( wbgen )
			{
				RenderHtmlCloseForm1E45( ) ;
			}
		}

		/// <summary>
		/// Current grid row index, kept both as a number and as a four-digit string used in control
		/// names.
		/// </summary>
		private short nGXsfl_49_idx=1 ;
		private string sGXsfl_49_idx="0001" ;
	}

}
