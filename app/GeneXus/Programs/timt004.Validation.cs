/*
 * Serves the validation and callback requests of a maintenance form for a record keyed by
 * A18ForCod. Each XC_ and GX1 callback runs one helper procedure, stores its result in a form
 * attribute or variable, and writes a reply shaped as [[values],101]. Valid_Forcod reloads the
 * screen for the entered code and pushes the current attributes, the Z-prefixed hidden fields and
 * the button states back to the client. Valid_Fornrocnpj recomputes A1123ForNroEdit from
 * A1122ForNroCnpj. InitializeDynEvents declares the fields each handler reads and writes, so it
 * must match the assignments the handlers make.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class timt004 : GXDataArea
   {
      /// <summary>
      /// Derives A1123ForNroEdit from A1122ForNroCnpj through identificaeditacpfoucnpj and returns
      /// it as the only value in the reply. Valid_Fornrocnpj makes the same derivation but answers
      /// through AssignAttri instead of a raw array.
      /// </summary>
      protected void GX1ASAFORNROEDIT2R23( long A1122ForNroCnpj )
      {
         GXt_char1 = A1123ForNroEdit;
         new identificaeditacpfoucnpj(context ).execute(  A1122ForNroCnpj, out  GXt_char1) ;
         A1123ForNroEdit = GXt_char1;
         AssignAttri("", false, "A1123ForNroEdit", A1123ForNroEdit);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // RTrim drops trailing padding, and EncodeJSConstant escapes the text so that quotes in
         // the value cannot break the array; a value X is written as [["X"],101].
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1123ForNroEdit))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Runs identificavalidacpfoucnpj on the number and returns its out result,
      /// AV14IndCodigoCorreto, as a single quoted value. The same reply framing is used as in the
      /// other callbacks.
      /// </summary>
      protected void XC_9_2R23( long A1122ForNroCnpj )
      {
         new identificavalidacpfoucnpj(context ).execute(  A1122ForNroCnpj, out  AV14IndCodigoCorreto) ;
         AssignAttri("", false, "AV14IndCodigoCorreto", AV14IndCodigoCorreto);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV14IndCodigoCorreto))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void XC_11_2R23( string Gx_mode ,
                                 string A68ForNomComp )
      {
         // IsIns tests the form's own Gx_mode field, not the parameter of the same name. The
         // lookup runs only in insert mode; in any other mode the reply still carries whatever
         // AV12ForCodAux and AV13JaTemFornecedor already hold.
         if ( IsIns( ) )
         {
            // pitp007 looks up by the full name and fills both out variables, which are then
            // assigned to the client separately.
            new pitp007(context ).execute(  A68ForNomComp, out  AV12ForCodAux, out  AV13JaTemFornecedor) ;
            AssignAttri("", false, "AV12ForCodAux", StringUtil.LTrimStr( (decimal)(AV12ForCodAux), 6, 0));
            AssignAttri("", false, "AV13JaTemFornecedor", AV13JaTemFornecedor);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The inner array holds two values, the code first and the flag second. NToC formats the
         // code with width 6 and no decimals, and LTrim removes the left padding, so 42 becomes
         // "42".
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ForCodAux), 6, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV13JaTemFornecedor))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Callback that lets garnorex028 rewrite A18ForCod by reference and returns the new code.
      /// </summary>
      protected void XC_13_2R23( int A18ForCod )
      {
         new garnorex028(context ).execute( ref  A18ForCod) ;
         AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
         // The hidden gxhash_FORCOD token is signed over the code as formatted with "ZZZZZ9".
         // Re-signing it here keeps the token sent to the client in step with the code that
         // garnorex028 may have changed, rather than with the old value.
         GxWebStd.gx_hidden_field( context, "gxhash_FORCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"), context));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void XC_14_2R23( )
      {
         // Opens timt004.aspx with two URL-encoded, comma-separated parameters, origin and code.
         // For example, origin "A" and code 7 give timt004.aspx?A,7. The reply's value array is
         // empty, since nothing is returned besides the navigation.
         CallWebObject(formatLink("timt004.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV15IndOrigem)) + "," + UrlEncode(""+A18ForCod));
         context.wjLocDisableFrm = 1;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Fills the FORINDENVI combo with the two items S and N. A blank A644ForIndEnvi then
      /// defaults to "N", so the combo always starts on a listed item.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbForIndEnvi.Name = "FORINDENVI";
         cmbForIndEnvi.WebTags = "";
         cmbForIndEnvi.addItem("S", "Sim", 0);
         cmbForIndEnvi.addItem("N", "Não", 0);
         if ( cmbForIndEnvi.ItemCount > 0 )
         {
            // RTrim before the empty test makes an all-space value count as blank, so "  " is
            // replaced by "N" as well.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A644ForIndEnvi)) )
            {
               A644ForIndEnvi = "N";
               AssignAttri("", false, "A644ForIndEnvi", A644ForIndEnvi);
            }
         }
      }

      /// <summary>
      /// Runs after the key is loaded. IsConfirmed is reset to 0, getEqualNoModal runs, focus goes
      /// to the abbreviated-name field, and the non-modal standalone step runs before the modal
      /// one.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtForNomAbre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The four mode predicates compare Gx_mode with the exact codes INS, DLT, UPD and DSP; any
      /// other value makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Handler for VALID_FORCOD. It clears the null flags of four attributes and redraws the
      /// screen for the entered code. It then sends back every output that the VALID_FORCOD
      /// metadata lists, so a field added here must also be added to the oparms string, and the
      /// reverse.
      /// </summary>
      public void Valid_Forcod( )
      {
         n1049ForCampo1L = false;
         n1048ForInd2 = false;
         n1047ForInd1 = false;
         n18ForCod = false;
         // Copies the posted combo value into the attribute and back, so the combo and
         // A644ForIndEnvi agree before the screen is reloaded.
         A644ForIndEnvi = cmbForIndEnvi.CurrentValue;
         cmbForIndEnvi.CurrentValue = A644ForIndEnvi;
         // Marks the request as handled before the reload and the Draw that follow.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // After the reload, A644ForIndEnvi is mapped to a value the combo accepts, and the combo
         // is kept in step with it.
         if ( cmbForIndEnvi.ItemCount > 0 )
         {
            A644ForIndEnvi = cmbForIndEnvi.getValidValue(A644ForIndEnvi);
            cmbForIndEnvi.CurrentValue = A644ForIndEnvi;
         }
         AssignAttri("", false, "A640ForDesEnde", StringUtil.RTrim( A640ForDesEnde));
         AssignAttri("", false, "A639ForDesCida", StringUtil.RTrim( A639ForDesCida));
         AssignAttri("", false, "A641ForDesEsta", StringUtil.RTrim( A641ForDesEsta));
         AssignAttri("", false, "A646ForNomBair", StringUtil.RTrim( A646ForNomBair));
         AssignAttri("", false, "A645ForNomAbre", StringUtil.RTrim( A645ForNomAbre));
         AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
         AssignAttri("", false, "A649ForNroCep", StringUtil.RTrim( A649ForNroCep));
         AssignAttri("", false, "A651ForNroFone", StringUtil.RTrim( A651ForNroFone));
         AssignAttri("", false, "A650ForNroFax", StringUtil.RTrim( A650ForNroFax));
         AssignAttri("", false, "A647ForNomCont", StringUtil.RTrim( A647ForNomCont));
         AssignAttri("", false, "A637ForCodEMai", StringUtil.RTrim( A637ForCodEMai));
         AssignAttri("", false, "A642ForDesObse", StringUtil.RTrim( A642ForDesObse));
         AssignAttri("", false, "A638ForCodUrl", StringUtil.RTrim( A638ForCodUrl));
         AssignAttri("", false, "A648ForNomDepa", StringUtil.RTrim( A648ForNomDepa));
         AssignAttri("", false, "A644ForIndEnvi", StringUtil.RTrim( A644ForIndEnvi));
         cmbForIndEnvi.CurrentValue = StringUtil.RTrim( A644ForIndEnvi);
         // Sends the combo's full item list as its Values property, so the client combo is rebuilt
         // along with its selected value.
         AssignProp("", false, cmbForIndEnvi_Internalname, "Values", cmbForIndEnvi.ToJavascriptSource(), true);
         AssignAttri("", false, "A1047ForInd1", StringUtil.RTrim( A1047ForInd1));
         AssignAttri("", false, "A1048ForInd2", StringUtil.RTrim( A1048ForInd2));
         AssignAttri("", false, "A1246ForInd3", StringUtil.RTrim( A1246ForInd3));
         AssignAttri("", false, "A1049ForCampo1L", StringUtil.RTrim( A1049ForCampo1L));
         // Numeric attributes are formatted with NToC and left-trimmed. Here the width is 15,
         // matching the ZZZZZZZZZZZZZZ9 picture declared for FORNROCNPJ.
         AssignAttri("", false, "A1122ForNroCnpj", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1122ForNroCnpj), 15, 0, ".", "")));
         AssignAttri("", false, "A1247ForTipEnti", StringUtil.RTrim( A1247ForTipEnti));
         AssignAttri("", false, "A1123ForNroEdit", StringUtil.RTrim( A1123ForNroEdit));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Each Z-prefixed value is rewritten as a hidden field in the same order as the oparms
         // list. Numeric ones use the widths of their attributes, 6 for the code and 15 for the
         // number.
         GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z640ForDesEnde", StringUtil.RTrim( Z640ForDesEnde));
         GxWebStd.gx_hidden_field( context, "Z639ForDesCida", StringUtil.RTrim( Z639ForDesCida));
         GxWebStd.gx_hidden_field( context, "Z641ForDesEsta", StringUtil.RTrim( Z641ForDesEsta));
         GxWebStd.gx_hidden_field( context, "Z646ForNomBair", StringUtil.RTrim( Z646ForNomBair));
         GxWebStd.gx_hidden_field( context, "Z645ForNomAbre", StringUtil.RTrim( Z645ForNomAbre));
         GxWebStd.gx_hidden_field( context, "Z68ForNomComp", StringUtil.RTrim( Z68ForNomComp));
         GxWebStd.gx_hidden_field( context, "Z649ForNroCep", StringUtil.RTrim( Z649ForNroCep));
         GxWebStd.gx_hidden_field( context, "Z651ForNroFone", StringUtil.RTrim( Z651ForNroFone));
         GxWebStd.gx_hidden_field( context, "Z650ForNroFax", StringUtil.RTrim( Z650ForNroFax));
         GxWebStd.gx_hidden_field( context, "Z647ForNomCont", StringUtil.RTrim( Z647ForNomCont));
         GxWebStd.gx_hidden_field( context, "Z637ForCodEMai", StringUtil.RTrim( Z637ForCodEMai));
         GxWebStd.gx_hidden_field( context, "Z642ForDesObse", StringUtil.RTrim( Z642ForDesObse));
         GxWebStd.gx_hidden_field( context, "Z638ForCodUrl", StringUtil.RTrim( Z638ForCodUrl));
         GxWebStd.gx_hidden_field( context, "Z648ForNomDepa", StringUtil.RTrim( Z648ForNomDepa));
         GxWebStd.gx_hidden_field( context, "Z644ForIndEnvi", StringUtil.RTrim( Z644ForIndEnvi));
         GxWebStd.gx_hidden_field( context, "Z1047ForInd1", StringUtil.RTrim( Z1047ForInd1));
         GxWebStd.gx_hidden_field( context, "Z1048ForInd2", StringUtil.RTrim( Z1048ForInd2));
         GxWebStd.gx_hidden_field( context, "Z1246ForInd3", StringUtil.RTrim( Z1246ForInd3));
         GxWebStd.gx_hidden_field( context, "Z1049ForCampo1L", StringUtil.RTrim( Z1049ForCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1122ForNroCnpj", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1122ForNroCnpj), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1247ForTipEnti", StringUtil.RTrim( Z1247ForTipEnti));
         GxWebStd.gx_hidden_field( context, "Z1123ForNroEdit", StringUtil.RTrim( Z1123ForNroEdit));
         // The Enabled state of the three buttons is pushed last among the outputs, matching the
         // ctrl entries at the end of the metadata.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttButton6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton6_Enabled), 5, 0), true);
         AssignProp("", false, bttButton7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton7_Enabled), 5, 0), true);
         // Closes the form's hidden section after all hidden fields above have been written.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Handler for VALID_FORNROCNPJ. It reads only the number and the edited field, and writes
      /// back only the edited field, as its metadata declares.
      /// </summary>
      public void Valid_Fornrocnpj( )
      {
         n1122ForNroCnpj = false;
         GXt_char1 = A1123ForNroEdit;
         new identificaeditacpfoucnpj(context ).execute(  A1122ForNroCnpj, out  GXt_char1) ;
         A1123ForNroEdit = GXt_char1;
         dynload_actions( ) ;
         AssignAttri("", false, "A1123ForNroEdit", StringUtil.RTrim( A1123ForNroEdit));
      }

      /// <summary>
      /// Returning false keeps this form out of single-page mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each event is registered with two calls. The first opens an object with the handler name
      /// and iparms, and the second adds ",oparms:[...]" and the closing brace. The two strings
      /// together form one object, so the braces must stay balanced across the pair. Several
      /// validators declare empty input and output lists.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_FORCOD","{handler:'Valid_Forcod',iparms:[{av:'A1049ForCampo1L',fld:'FORCAMPO1L',pic:''},{av:'A1246ForInd3',fld:'FORIND3',pic:''},{av:'A1048ForInd2',fld:'FORIND2',pic:''},{av:'A1047ForInd1',fld:'FORIND1',pic:''},{av:'AV20ScrDesEndereco',fld:'vSCRDESENDERECO',pic:''},{av:'AV22ScrNomCidade',fld:'vSCRNOMCIDADE',pic:''},{av:'AV23ScrDesUF',fld:'vSCRDESUF',pic:''},{av:'AV21ScrNomBairro',fld:'vSCRNOMBAIRRO',pic:''},{av:'AV15IndOrigem',fld:'vINDORIGEM',pic:''},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'cmbForIndEnvi'},{av:'A644ForIndEnvi',fld:'FORINDENVI',pic:'@!'}]");
         setEventMetadata("VALID_FORCOD",",oparms:[{av:'A640ForDesEnde',fld:'FORDESENDE',pic:''},{av:'A639ForDesCida',fld:'FORDESCIDA',pic:''},{av:'A641ForDesEsta',fld:'FORDESESTA',pic:''},{av:'A646ForNomBair',fld:'FORNOMBAIR',pic:''},{av:'A645ForNomAbre',fld:'FORNOMABRE',pic:''},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'A649ForNroCep',fld:'FORNROCEP',pic:''},{av:'A651ForNroFone',fld:'FORNROFONE',pic:''},{av:'A650ForNroFax',fld:'FORNROFAX',pic:''},{av:'A647ForNomCont',fld:'FORNOMCONT',pic:''},{av:'A637ForCodEMai',fld:'FORCODEMAI',pic:''},{av:'A642ForDesObse',fld:'FORDESOBSE',pic:''},{av:'A638ForCodUrl',fld:'FORCODURL',pic:''},{av:'A648ForNomDepa',fld:'FORNOMDEPA',pic:''},{av:'cmbForIndEnvi'},{av:'A644ForIndEnvi',fld:'FORINDENVI',pic:'@!'},{av:'A1047ForInd1',fld:'FORIND1',pic:''},{av:'A1048ForInd2',fld:'FORIND2',pic:''},{av:'A1246ForInd3',fld:'FORIND3',pic:''},{av:'A1049ForCampo1L',fld:'FORCAMPO1L',pic:''},{av:'A1122ForNroCnpj',fld:'FORNROCNPJ',pic:'ZZZZZZZZZZZZZZ9'},{av:'A1247ForTipEnti',fld:'FORTIPENTI',pic:''},{av:'A1123ForNroEdit',fld:'FORNROEDIT',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z18ForCod'},{av:'Z640ForDesEnde'},{av:'Z639ForDesCida'},{av:'Z641ForDesEsta'},{av:'Z646ForNomBair'},{av:'Z645ForNomAbre'},{av:'Z68ForNomComp'},{av:'Z649ForNroCep'},{av:'Z651ForNroFone'},{av:'Z650ForNroFax'},{av:'Z647ForNomCont'},{av:'Z637ForCodEMai'},{av:'Z642ForDesObse'},{av:'Z638ForCodUrl'},{av:'Z648ForNomDepa'},{av:'Z644ForIndEnvi'},{av:'Z1047ForInd1'},{av:'Z1048ForInd2'},{av:'Z1246ForInd3'},{av:'Z1049ForCampo1L'},{av:'Z1122ForNroCnpj'},{av:'Z1247ForTipEnti'},{av:'Z1123ForNroEdit'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON6',prop:'Enabled'},{ctrl:'BUTTON7',prop:'Enabled'}]}");
         setEventMetadata("VALID_FORNOMABRE","{handler:'Valid_Fornomabre',iparms:[]");
         setEventMetadata("VALID_FORNOMABRE",",oparms:[]}");
         setEventMetadata("VALID_FORNOMCOMP","{handler:'Valid_Fornomcomp',iparms:[]");
         setEventMetadata("VALID_FORNOMCOMP",",oparms:[]}");
         setEventMetadata("VALID_FORNROCNPJ","{handler:'Valid_Fornrocnpj',iparms:[{av:'A1122ForNroCnpj',fld:'FORNROCNPJ',pic:'ZZZZZZZZZZZZZZ9'},{av:'A1123ForNroEdit',fld:'FORNROEDIT',pic:''}]");
         setEventMetadata("VALID_FORNROCNPJ",",oparms:[{av:'A1123ForNroEdit',fld:'FORNROEDIT',pic:''}]}");
         setEventMetadata("VALIDV_SCRDESENDERECO","{handler:'Validv_Scrdesendereco',iparms:[]");
         setEventMetadata("VALIDV_SCRDESENDERECO",",oparms:[]}");
         setEventMetadata("VALIDV_SCRNOMBAIRRO","{handler:'Validv_Scrnombairro',iparms:[]");
         setEventMetadata("VALIDV_SCRNOMBAIRRO",",oparms:[]}");
         setEventMetadata("VALIDV_SCRNOMCIDADE","{handler:'Validv_Scrnomcidade',iparms:[]");
         setEventMetadata("VALIDV_SCRNOMCIDADE",",oparms:[]}");
         setEventMetadata("VALIDV_SCRDESUF","{handler:'Validv_Scrdesuf',iparms:[]");
         setEventMetadata("VALIDV_SCRDESUF",",oparms:[]}");
      }

      /// <summary>
      /// Output is flushed before cursors are closed, and connections are closed only when this
      /// object runs as the main one.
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

      /// <summary>
      /// Only cursor 1 of pr_default is closed here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

   }

}
