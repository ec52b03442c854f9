/*
 * Sets up and drives the rendering of a page with a sixteen-page tab control, where each page can
 * host an embedded web component. setparameters resets all state, reads seven positional
 * parameters into the AV fields and pushes each one to the client. getresponse then turns on
 * wrapped output and runs the PA1O2, WS1O2 and WE1O2 phases in that order, using a private message
 * list. Afterwards it cleans up and restores the caller's message list and wrapped flag.
 * define_styles and include_jscripts supply the stylesheet and script references.
 * initialize_properties and initialize fix the control names and the starting values that the
 * other methods rely on.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class quariren093 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// createObjects and initialize must run before the parameters are read, because initialize
		/// sets the AV string fields back to "" and would wipe any value assigned earlier.
		/// Parameters are read by position, 0 to 6. The Convert calls throw if a value cannot be
		/// converted, and ToInt16 throws OverflowException for values outside -32768 to 32767.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV6DocNro = Convert.ToInt32( getParm(obj,0));
			// Each parameter is echoed to the client with AssignAttri right after it is read.
			// Numbers go out as text from LTrimStr with the given length and no decimals, so a
			// DocNro of 1234 is sent as "1234".
			AssignAttri("", false, "AV6DocNro", StringUtil.LTrimStr( (decimal)(AV6DocNro), 6, 0));
			AV17TidIndModoPublicacao = (string)getParm(obj,1);
			AssignAttri("", false, "AV17TidIndModoPublicacao", AV17TidIndModoPublicacao);
			AV19UndCodSele = Convert.ToInt16( getParm(obj,2));
			AssignAttri("", false, "AV19UndCodSele", StringUtil.LTrimStr( (decimal)(AV19UndCodSele), 3, 0));
			AV8IndModeloApresentacao = (string)getParm(obj,3);
			AssignAttri("", false, "AV8IndModeloApresentacao", AV8IndModeloApresentacao);
			AV11NroVolume = Convert.ToInt32( getParm(obj,4));
			AssignAttri("", false, "AV11NroVolume", StringUtil.LTrimStr( (decimal)(AV11NroVolume), 6, 0));
			AV10NroArtigo = Convert.ToInt16( getParm(obj,5));
			AssignAttri("", false, "AV10NroArtigo", StringUtil.LTrimStr( (decimal)(AV10NroArtigo), 4, 0));
			AV12ParmTipOperador = (string)getParm(obj,6);
			AssignAttri("", false, "AV12ParmTipOperador", AV12ParmTipOperador);
			// The token is computed on the right-trimmed, formatted operator value, so "AB" and
			// "AB  " give the same token. It is written to the hidden field
			// gxhash_vPARMTIPOPERADOR. This is the only parameter shown getting a signed token.
			GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPOPERADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12ParmTipOperador, "")), context));
		}

		/// <summary>
		/// The return value is always the empty string, because the page output is written to the
		/// context buffer and flushed in cleanup. Messages raised during the three phases go into
		/// LclMsgLst. The caller's list is saved in BackMsgLst and put back at the end.
		/// </summary>
		public override String getresponse( string sGXDynURL )
		{
			initialize_properties();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			// The phases run in a fixed order, PA1O2, then WS1O2, then WE1O2. cleanup runs only
			// after the last one, so the buffer is flushed once all output is written.
			PA1O2( ) ;
			WS1O2( ) ;
			WE1O2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, named after the current theme, with a cache invalidation
		/// token as its query string. It then asks each loaded component for its themes and
		/// registers the form's extra scripts.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Every one of the sixteen components follows the same rule: componentthemes is called
			// only when the object is not null and its component name is not empty. Right after
			// initialize every name is "" and every object is a GXNullWebComponent, so no
			// component contributes a theme until one is loaded under a name.
			if ( WebComp_Wcficha != null )
			{
				if ( StringUtil.Len( WebComp_Wcficha_Component) != 0 )
				{
					WebComp_Wcficha.componentthemes();
				}
			}
			if ( WebComp_Wcreferenciabibliografica != null )
			{
				if ( StringUtil.Len( WebComp_Wcreferenciabibliografica_Component) != 0 )
				{
					WebComp_Wcreferenciabibliografica.componentthemes();
				}
			}
			if ( WebComp_Wcexemplares != null )
			{
				if ( StringUtil.Len( WebComp_Wcexemplares_Component) != 0 )
				{
					WebComp_Wcexemplares.componentthemes();
				}
			}
			if ( WebComp_Wcfilareservas != null )
			{
				if ( StringUtil.Len( WebComp_Wcfilareservas_Component) != 0 )
				{
					WebComp_Wcfilareservas.componentthemes();
				}
			}
			if ( WebComp_Wcmarc != null )
			{
				if ( StringUtil.Len( WebComp_Wcmarc_Component) != 0 )
				{
					WebComp_Wcmarc.componentthemes();
				}
			}
			if ( WebComp_Wccolecao != null )
			{
				if ( StringUtil.Len( WebComp_Wccolecao_Component) != 0 )
				{
					WebComp_Wccolecao.componentthemes();
				}
			}
			if ( WebComp_Wclogin != null )
			{
				if ( StringUtil.Len( WebComp_Wclogin_Component) != 0 )
				{
					WebComp_Wclogin.componentthemes();
				}
			}
			if ( WebComp_Wcredessociais != null )
			{
				if ( StringUtil.Len( WebComp_Wcredessociais_Component) != 0 )
				{
					WebComp_Wcredessociais.componentthemes();
				}
			}
			if ( WebComp_Wcrecord != null )
			{
				if ( StringUtil.Len( WebComp_Wcrecord_Component) != 0 )
				{
					WebComp_Wcrecord.componentthemes();
				}
			}
			if ( WebComp_Wcbibliographicreference != null )
			{
				if ( StringUtil.Len( WebComp_Wcbibliographicreference_Component) != 0 )
				{
					WebComp_Wcbibliographicreference.componentthemes();
				}
			}
			if ( WebComp_Wccopies != null )
			{
				if ( StringUtil.Len( WebComp_Wccopies_Component) != 0 )
				{
					WebComp_Wccopies.componentthemes();
				}
			}
			if ( WebComp_Wcreservatioqueue != null )
			{
				if ( StringUtil.Len( WebComp_Wcreservatioqueue_Component) != 0 )
				{
					WebComp_Wcreservatioqueue.componentthemes();
				}
			}
			if ( WebComp_Wcmarcingles != null )
			{
				if ( StringUtil.Len( WebComp_Wcmarcingles_Component) != 0 )
				{
					WebComp_Wcmarcingles.componentthemes();
				}
			}
			if ( WebComp_Wccollection != null )
			{
				if ( StringUtil.Len( WebComp_Wccollection_Component) != 0 )
				{
					WebComp_Wccollection.componentthemes();
				}
			}
			if ( WebComp_Wcloginingles != null )
			{
				if ( StringUtil.Len( WebComp_Wcloginingles_Component) != 0 )
				{
					WebComp_Wcloginingles.componentthemes();
				}
			}
			if ( WebComp_Wcsocialnetworks != null )
			{
				if ( StringUtil.Len( WebComp_Wcsocialnetworks_Component) != 0 )
				{
					WebComp_Wcsocialnetworks.componentthemes();
				}
			}
			// Jscriptsrc is read with 1-based indexes from 1 up to Count, so an empty list adds
			// nothing. Each script gets the same fixed query suffix.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441713194142", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Registers the Portuguese messages file and the page's own script with a version suffix.
		/// It then adds the history manager and tab rendering scripts, which the tab control needs,
		/// with no suffix.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("quariren093.js", "?202441713194142", false, true);
			/* Container control */
			context.AddJavascriptSource("Shared/HistoryManager/HistoryManager.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/rsh/json2005.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/rsh/rsh.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/HistoryManagerCreate.js", "", false, true);
			context.AddJavascriptSource("Tab/TabRender.js", "", false, true);
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Sets a title label name and a table name for each of tab pages 1 to 16, which matches
		/// Tab1_Pagecount. The names are upper-case strings that the generated markup and scripts
		/// refer to.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTabpage1_title_Internalname = "TABPAGE1_TITLE";
			divTabpage1table_Internalname = "TABPAGE1TABLE";
			lblTabpage2_title_Internalname = "TABPAGE2_TITLE";
			divTabpage2table_Internalname = "TABPAGE2TABLE";
			lblTabpage3_title_Internalname = "TABPAGE3_TITLE";
			divTabpage3table_Internalname = "TABPAGE3TABLE";
			lblTabpage4_title_Internalname = "TABPAGE4_TITLE";
			divTabpage4table_Internalname = "TABPAGE4TABLE";
			lblTabpage5_title_Internalname = "TABPAGE5_TITLE";
			divTabpage5table_Internalname = "TABPAGE5TABLE";
			lblTabpage6_title_Internalname = "TABPAGE6_TITLE";
			divTabpage6table_Internalname = "TABPAGE6TABLE";
			lblTabpage7_title_Internalname = "TABPAGE7_TITLE";
			divTabpage7table_Internalname = "TABPAGE7TABLE";
			lblTabpage8_title_Internalname = "TABPAGE8_TITLE";
			divTabpage8table_Internalname = "TABPAGE8TABLE";
			lblTabpage9_title_Internalname = "TABPAGE9_TITLE";
			divTabpage9table_Internalname = "TABPAGE9TABLE";
			lblTabpage10_title_Internalname = "TABPAGE10_TITLE";
			divTabpage10table_Internalname = "TABPAGE10TABLE";
			lblTabpage11_title_Internalname = "TABPAGE11_TITLE";
			divTabpage11table_Internalname = "TABPAGE11TABLE";
			lblTabpage12_title_Internalname = "TABPAGE12_TITLE";
			divTabpage12table_Internalname = "TABPAGE12TABLE";
			lblTabpage13_title_Internalname = "TABPAGE13_TITLE";
			divTabpage13table_Internalname = "TABPAGE13TABLE";
			lblTabpage14_title_Internalname = "TABPAGE14_TITLE";
			divTabpage14table_Internalname = "TABPAGE14TABLE";
			lblTabpage15_title_Internalname = "TABPAGE15_TITLE";
			divTabpage15table_Internalname = "TABPAGE15TABLE";
			lblTabpage16_title_Internalname = "TABPAGE16_TITLE";
			divTabpage16table_Internalname = "TABPAGE16TABLE";
			Tab1_Internalname = "TAB1";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// The theme is set before init_default_properties, and the tab settings after it.
		/// Convert.ToBoolean(0) is false, so history management is off for Tab1.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			Tab1_Historymanagement = Convert.ToBoolean( 0);
			Tab1_Class = "Tab";
			Tab1_Pagecount = 16;
		}

		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// The buffer is flushed before cursors and connections are closed. Connections are closed
		/// only when this object is the main program, so an embedded use leaves the shared
		/// connections open for its host.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets every string field to "" and creates fresh message lists, the form and the tab user
		/// control. Because of this, the Len checks in define_styles and the component fields start
		/// from a known empty state on each call.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV17TidIndModoPublicacao = "";
			wcpOAV8IndModeloApresentacao = "";
			wcpOAV12ParmTipOperador = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			sPrefix = "";
			ucTab1 = new GeneXus.WebControls.GXUserControl();
			lblTabpage1_title_Jsonclick = "";
			WebComp_Wcficha_Component = "";
			OldWcficha = "";
			lblTabpage2_title_Jsonclick = "";
			WebComp_Wcreferenciabibliografica_Component = "";
			OldWcreferenciabibliografica = "";
			lblTabpage3_title_Jsonclick = "";
			WebComp_Wcexemplares_Component = "";
			OldWcexemplares = "";
			lblTabpage4_title_Jsonclick = "";
			WebComp_Wcfilareservas_Component = "";
			OldWcfilareservas = "";
			lblTabpage5_title_Jsonclick = "";
			WebComp_Wcmarc_Component = "";
			OldWcmarc = "";
			lblTabpage6_title_Jsonclick = "";
			WebComp_Wccolecao_Component = "";
			OldWccolecao = "";
			lblTabpage7_title_Jsonclick = "";
			WebComp_Wclogin_Component = "";
			OldWclogin = "";
			lblTabpage8_title_Jsonclick = "";
			WebComp_Wcredessociais_Component = "";
			OldWcredessociais = "";
			lblTabpage9_title_Jsonclick = "";
			WebComp_Wcrecord_Component = "";
			OldWcrecord = "";
			lblTabpage10_title_Jsonclick = "";
			WebComp_Wcbibliographicreference_Component = "";
			OldWcbibliographicreference = "";
			lblTabpage11_title_Jsonclick = "";
			WebComp_Wccopies_Component = "";
			OldWccopies = "";
			lblTabpage12_title_Jsonclick = "";
			WebComp_Wcreservatioqueue_Component = "";
			OldWcreservatioqueue = "";
			lblTabpage13_title_Jsonclick = "";
			WebComp_Wcmarcingles_Component = "";
			OldWcmarcingles = "";
			lblTabpage14_title_Jsonclick = "";
			WebComp_Wccollection_Component = "";
			OldWccollection = "";
			lblTabpage15_title_Jsonclick = "";
			WebComp_Wcloginingles_Component = "";
			OldWcloginingles = "";
			lblTabpage16_title_Jsonclick = "";
			WebComp_Wcsocialnetworks_Component = "";
			OldWcsocialnetworks = "";
			Form = new GeneXus.Http.GXWebForm();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV26CodIdiomaLeitor = "";
			AV20UsbCod = "";
			AV21UsbNom = "";
			AV5CodPeriodicidade = "";
			AV14PerDesLongoTitulo = "";
			AV27TiuCod = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// A GXNullWebComponent takes the place of each of the sixteen hosted components. The
			// null checks in define_styles therefore pass, and the component name alone decides
			// whether componentthemes is called.
			WebComp_Wcficha = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcreferenciabibliografica = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcexemplares = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcfilareservas = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcmarc = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wccolecao = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wclogin = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcredessociais = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcrecord = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcbibliographicreference = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wccopies = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcreservatioqueue = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcmarcingles = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wccollection = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcloginingles = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcsocialnetworks = new GeneXus.Http.GXNullWebComponent();
			// Clears the context error code so that the phases that follow start with no error
			// recorded.
			context.Gx_err = 0;
		}

		protected void nextLoad( )
		{
		}

		protected void E121O2( )
		{
		}

	}

}
