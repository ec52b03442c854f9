/*
 * Part of a web transaction page for a user record, with handlers that audit field changes and
 * navigate back to the page, plus control setup and mode checks. Each XC logging handler compares
 * the originally loaded value (O prefix) with the current value (A prefix) of one field. On a
 * change it writes a log entry through gravalog with the record key A52UsbCod, the correcting user
 * AV75UsuCodCorr and an "old para new" text. Every XC handler then writes the same fixed response
 * text. The mode helpers read the shared Gx_mode string.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
    public partial class tmit015 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        protected void XC_67_4719( )
        {
            // StrCmp returns 0 only for equal strings, so a log entry is written only when the
            // work phone actually changed since the record was loaded.
            if ( StringUtil.StrCmp(O1014UsbNroFonT, A1014UsbNroFonT) != 0 )
            {
                // Gravar modificações ocorridas
                new gravalog(context).execute(  "M", A52UsbCod, 0, AV75UsuCodCorr,  "UPD", "Fone trabalho: " + O1014UsbNroFonT  + " para " + A1014UsbNroFonT ) ;
            }
            GxWebStd.set_html_headers( context, 0, "", "");
            // The five AddString calls join into the fixed text "[[],101]", written whether or not
            // a log entry was made.
            AddString( "[[") ;
            AddString( "]") ;
            AddString( ",") ;
            AddString( "101") ;
            AddString( "]") ;
        }

        protected void XC_68_4719( )
        {
            if ( StringUtil.StrCmp(O1017UsbNroRama, A1017UsbNroRama) != 0 )
            {
                // Gravar modificações ocorridas
                new gravalog(context).execute(  "M", A52UsbCod, 0, AV75UsuCodCorr,  "UPD", "Ramal: " + O1017UsbNroRama  + " para " + A1017UsbNroRama ) ;
            }
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "]") ;
            AddString( ",") ;
            AddString( "101") ;
            AddString( "]") ;
        }

        protected void XC_69_4719( )
        {
            if ( StringUtil.StrCmp(O998UsbDesLoca, A998UsbDesLoca) != 0 )
            {
                // Gravar modificações ocorridas
                new gravalog(context).execute(  "M", A52UsbCod, 0, AV75UsuCodCorr,  "UPD", "Notas trabalho: " + O998UsbDesLoca  + " para " + A998UsbDesLoca ) ;
            }
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "]") ;
            AddString( ",") ;
            AddString( "101") ;
            AddString( "]") ;
        }

        protected void XC_70_4719( )
        {
            // The dates are compared directly, and both are formatted with DToC using format 2 and
            // "/" as separator for the log text.
            if ( O991UsbDatCada != A991UsbDatCada )
            {
                // Gravar modificações ocorridas
                new gravalog(context).execute(  "M", A52UsbCod, 0, AV75UsuCodCorr,  "UPD", "Cadastramento: " + context.localUtil.DToC( O991UsbDatCada,2,"/")  + " para " + context.localUtil.DToC( A991UsbDatCada,2,"/") ) ;
            }
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "]") ;
            AddString( ",") ;
            AddString( "101") ;
            AddString( "]") ;
        }

        protected void XC_71_4719( )
        {
            if ( O993UsbDatReno != A993UsbDatReno )
            {
                // Gravar modificações ocorridas
                new gravalog(context).execute(  "M", A52UsbCod, 0, AV75UsuCodCorr,  "UPD", "Renovação: " + context.localUtil.DToC( O993UsbDatReno,2,"/")  + " para " + context.localUtil.DToC( A993UsbDatReno,2,"/") ) ;
            }
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "]") ;
            AddString( ",") ;
            AddString( "101") ;
            AddString( "]") ;
        }

        protected void XC_72_4719( )
        {
            // Reopens tmit015.aspx with the record key as the query string; RTrim drops trailing
            // padding before URL encoding, so a key "ABC  " is sent as "ABC".
            CallWebObject(formatLink("tmit015.aspx")  + "?" + UrlEncode(StringUtil.RTrim(A52UsbCod)));
            context.wjLocDisableFrm = 1;
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "]") ;
            AddString( ",") ;
            AddString( "101") ;
            AddString( "]") ;
        }

        protected void init_web_controls( )
        {
            cmbUsbIndSexo.Name = "USBINDSEXO";
            cmbUsbIndSexo.WebTags = "";
            cmbUsbIndSexo.addItem("M", "Masculino", 0);
            cmbUsbIndSexo.addItem("F", "Feminino", 0);
            cmbUsbIndSexo.addItem("X", "Não informado", 0);
            // This check always passes here, because three items were just added.
            if ( cmbUsbIndSexo.ItemCount > 0 )
            {
                // A value that is empty or only blanks counts as unset and defaults to "X".
                // AssignAttri publishes the new value to the client state.
                if ( String.IsNullOrEmpty(StringUtil.RTrim( A1005UsbIndSexo)) )
                {
                    A1005UsbIndSexo = "X";
                    AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
                }
            }
            cmbUsbIndAtiv.Name = "USBINDATIV";
            cmbUsbIndAtiv.WebTags = "";
            cmbUsbIndAtiv.addItem("S", "Sim", 0);
            cmbUsbIndAtiv.addItem("N", "Não", 0);
            if ( cmbUsbIndAtiv.ItemCount > 0 )
            {
                // An unset active flag defaults to "S", using the same blank-means-unset rule as
                // the sex field.
                if ( String.IsNullOrEmpty(StringUtil.RTrim( A1004UsbIndAtiv)) )
                {
                    A1004UsbIndAtiv = "S";
                    AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
                }
            }
        }

        protected void AfterKeyLoadScreen( )
        {
            // Clears any pending confirmation after a key load before the screen is refreshed.
            // getEqualNoModal runs first, then focus moves to the name field, then
            // standaloneNotModal runs before standaloneModal, in this fixed order.
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            getEqualNoModal( ) ;
            GX_FocusControl = edtUsbNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        protected bool IsIns( )
        {
            // Each mode helper needs an exact match on Gx_mode. A value other than INS, DLT, UPD
            // or DSP makes all four helpers return false.
            return (StringUtil.StrCmp(Gx_mode, "INS")==0)  ;
        }

        protected bool IsDlt( )
        {
            return (StringUtil.StrCmp(Gx_mode, "DLT")==0)  ;
        }

        protected bool IsUpd( )
        {
            return (StringUtil.StrCmp(Gx_mode, "UPD")==0)  ;
        }

        protected bool IsDsp( )
        {
            return (StringUtil.StrCmp(Gx_mode, "DSP")==0)  ;
        }
    }
}
