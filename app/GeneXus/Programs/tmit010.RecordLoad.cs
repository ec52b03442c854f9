/*
 * Handles loading, default values and button states for one record of the tmit010 web form.
 * Load4T1 and GetKey4T1 look up the row keyed by A1TidCod through pr_default cursors. ZM4T1 copies
 * field values into the Z-prefixed snapshot fields. standaloneNotModal and standaloneModal build
 * the prompt links, fill insert defaults and set which buttons are enabled. E244T2 fills the
 * screen variables from several helper procedures, and every change is sent to the browser with
 * AssignAttri or AssignProp. Gx_BScreen is shared state: standaloneNotModal sets it to 0 so the
 * defaults in standaloneModal can apply, while CheckExtendedTable4T1 sets it to 1 first so those
 * defaults are skipped.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Data.SqlTypes;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class tmit010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends the Enabled state of the delete button and several screen-variable controls to the
      /// client. Only the delete button is changed here, and only in insert mode. The other
      /// controls are re-sent with whatever Enabled value they already hold.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // A record that is still being inserted does not exist yet, so the delete button is
         // turned off.
         if ( IsIns( ) )
         {
            bttBotaodelete_Enabled = 0;
            AssignProp("", false, bttBotaodelete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaodelete_Enabled), 5, 0), true);
         }
         // The remaining calls change no value. They push each control's current Enabled flag,
         // formatted as a whole number by LTrimStr, so the browser matches the server state.
         AssignProp("", false, edtavTidvallocacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTidvallocacao_Enabled), 5, 0), true);
         AssignProp("", false, cmbavTidindexibirurl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTidindexibirurl.Enabled), 5, 0), true);
         AssignProp("", false, cmbavTidtipcolunachamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTidtipcolunachamada.Enabled), 5, 0), true);
         AssignProp("", false, edtavTidcod1campoaexibir_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTidcod1campoaexibir_Enabled), 5, 0), true);
         AssignProp("", false, edtavTidcod2campoaexibir_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTidcod2campoaexibir_Enabled), 5, 0), true);
         AssignProp("", false, edtavDscdicionariotipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscdicionariotipo_Enabled), 5, 0), true);
         AssignProp("", false, edtavDscdicionarioartigos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscdicionarioartigos_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Hides the delete and refresh buttons, hides Button15 in display mode as well, and then
      /// hands off to DisableAttributes4T1.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBotaodelete_Visible = 0;
         AssignProp("", false, bttBotaodelete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotaodelete_Visible), 5, 0), true);
         bttCabecalhoaplicacao_refresh_Visible = 0;
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         bttBotaodelete_Visible = 0;
         AssignProp("", false, bttBotaodelete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotaodelete_Visible), 5, 0), true);
         // IsDsp is true when the form is in read-only display mode.
         if ( IsDsp() )
         {
            bttButton15_Visible = 0;
            AssignProp("", false, bttButton15_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton15_Visible), 5, 0), true);
         }
         DisableAttributes4T1( ) ;
      }

      /// <summary>
      /// Adds an informational message only when the user has confirmed and no error has been
      /// raised. In delete mode it adds the delete-confirmation text, and in any other mode the
      /// must-confirm text.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption4T0( )
      {
      }

      /// <summary>
      /// Runs the 'LinkSup' event by opening tmit010.aspx again with the current key as the query
      /// string. The key is right-trimmed and then URL-encoded, so a code stored as "ABC  " is sent
      /// as "?ABC".
      /// </summary>
      protected void E254T2( )
      {
         /* 'LinkSup' Routine */
         CallWebObject(formatLink("tmit010.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1TidCod)));
         // Sets the context flag wjLocDisableFrm to 1 after the call to CallWebObject.
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Runs the load event, which fills the screen-only variables that sit beside the table
      /// fields. Each procedure result is passed to AssignAttri right away so the browser receives
      /// it.
      /// </summary>
      protected void E244T2( )
      {
         /* Load Routine */
         new validaacessoaodireito(context ).execute(  "DIR0003", out  AV26UsuCodCorr) ;
         AssignAttri("", false, "AV26UsuCodCorr", AV26UsuCodCorr);
         // Both dictionary codes for the current key come back from a single procedure call.
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  A1TidCod, out  AV19TidCodDicionarioMarc, out  AV18TidCodArtigosDicionarioMarc) ;
         AssignAttri("", false, "AV19TidCodDicionarioMarc", AV19TidCodDicionarioMarc);
         // Writes a signed token, built from the right-trimmed formatted value, into a hidden
         // field named after the variable. The same is done for the second code two lines below.
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDCODDICIONARIOMARC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19TidCodDicionarioMarc, "")), context));
         AssignAttri("", false, "AV18TidCodArtigosDicionarioMarc", AV18TidCodArtigosDicionarioMarc);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDCODARTIGOSDICIONARIOMARC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18TidCodArtigosDicionarioMarc, "")), context));
         // The two label texts are built from the fixed prefix plus each code, so they reflect the
         // values just returned.
         AV9DscDicionarioTipo = "Ver dicionário " + AV19TidCodDicionarioMarc;
         AssignAttri("", false, "AV9DscDicionarioTipo", AV9DscDicionarioTipo);
         AV8DscDicionarioArtigos = "Ver dicionário " + AV18TidCodArtigosDicionarioMarc;
         AssignAttri("", false, "AV8DscDicionarioArtigos", AV8DscDicionarioArtigos);
         // AV15TidCod is cleared, and the cleared value then overwrites the "AplicarDicionario"
         // session entry on every load.
         AV15TidCod = "";
         AssignAttri("", false, "AV15TidCod", AV15TidCod);
         AV29WebSession.Set("AplicarDicionario", AV15TidCod);
         // This value later becomes the insert default of A952TidValConf in standaloneModal.
         new retornaconfiguracaoconfetqlom(context ).execute( out  AV22TidValConfigEtqLombada) ;
         AssignAttri("", false, "AV22TidValConfigEtqLombada", AV22TidValConfigEtqLombada);
         // pmip096 receives the key and the "SEPARA" option and fills five variables passed by
         // ref. Their prior values go in and the procedure's values come out.
         new pmip096(context ).execute(  A1TidCod, "SEPARA", ref  AV20TidIndExibirUrl, ref  AV16TidCod1CampoAExibir, ref  AV17TidCod2CampoAExibir, ref  AV21TidTipColunaChamada, ref  AV23TidValLocacao) ;
         AssignAttri("", false, "AV20TidIndExibirUrl", AV20TidIndExibirUrl);
         AssignAttri("", false, "AV16TidCod1CampoAExibir", AV16TidCod1CampoAExibir);
         AssignAttri("", false, "AV17TidCod2CampoAExibir", AV17TidCod2CampoAExibir);
         AssignAttri("", false, "AV21TidTipColunaChamada", AV21TidTipColunaChamada);
         // AV23TidValLocacao is sent as text with up to 10 digits and 2 decimals.
         AssignAttri("", false, "AV23TidValLocacao", StringUtil.LTrimStr( AV23TidValLocacao, 10, 2));
         new retornaliberacaoarquivos(context ).execute( out  AV10IndArquivosLiberado) ;
         AssignAttri("", false, "AV10IndArquivosLiberado", AV10IndArquivosLiberado);
         AV12IndOrigem = "";
         AssignAttri("", false, "AV12IndOrigem", AV12IndOrigem);
         // Puts a browser confirm() dialog on the delete button, so the click goes ahead only if
         // the user accepts the prompt.
         bttBotaodelete_Jsonclick = "confirm( 'Confirma a eliminação deste tipo de documento?')";
         AssignProp("", false, bttBotaodelete_Internalname, "Jsonclick", bttBotaodelete_Jsonclick, true);
      }

      /// <summary>
      /// Fills the Z-prefixed snapshot fields. With GX_JID 45 or 0, the snapshot comes from the
      /// T004T3 cursor buffers when the record already exists, and from the current A values in
      /// insert mode. With GX_JID -45, which Load4T1 passes, every A value is copied, including the
      /// key Z1TidCod.
      /// </summary>
      protected void ZM4T1( short GX_JID )
      {
         if ( ( GX_JID == 45 ) || ( GX_JID == 0 ) )
         {
            // For an existing record the first row of each T004T3 buffer array is used, so the
            // read that fills those buffers must come first.
            if ( ! IsIns( ) )
            {
               Z942TidDes = T004T3_A942TidDes[0];
               Z944TidIndForm = T004T3_A944TidIndForm[0];
               Z946TidIndNroT = T004T3_A946TidIndNroT[0];
               Z953TidValDiaA = T004T3_A953TidValDiaA[0];
               Z948TidQtdDias = T004T3_A948TidQtdDias[0];
               Z936TidCampo1L = T004T3_A936TidCampo1L[0];
               Z939TidCodDici = T004T3_A939TidCodDici[0];
               Z952TidValConf = T004T3_A952TidValConf[0];
               Z941TidCodNive = T004T3_A941TidCodNive[0];
               Z940TidCodMate = T004T3_A940TidCodMate[0];
               Z945TidIndModo = T004T3_A945TidIndModo[0];
               Z950TidTipExte = T004T3_A950TidTipExte[0];
               Z951TidTxtEtqL = T004T3_A951TidTxtEtqL[0];
               Z937TidCampo2L = T004T3_A937TidCampo2L[0];
               Z947TidIndRecu = T004T3_A947TidIndRecu[0];
               Z943TidIndAnot = T004T3_A943TidIndAnot[0];
               Z938TidCodArti = T004T3_A938TidCodArti[0];
               Z949TidQtdRese = T004T3_A949TidQtdRese[0];
               Z954TidValHora = T004T3_A954TidValHora[0];
               Z1100TidTipAcer = T004T3_A1100TidTipAcer[0];
               Z1101TidInd1 = T004T3_A1101TidInd1[0];
               Z1102TidInd2 = T004T3_A1102TidInd2[0];
               Z1103TidInd3 = T004T3_A1103TidInd3[0];
               Z1107TidNroDocu = T004T3_A1107TidNroDocu[0];
               Z1196TidIndExig = T004T3_A1196TidIndExig[0];
               Z1304TidInd4 = T004T3_A1304TidInd4[0];
               Z1305TidInd5 = T004T3_A1305TidInd5[0];
            }
            else
            {
               Z942TidDes = A942TidDes;
               Z944TidIndForm = A944TidIndForm;
               Z946TidIndNroT = A946TidIndNroT;
               Z953TidValDiaA = A953TidValDiaA;
               Z948TidQtdDias = A948TidQtdDias;
               Z936TidCampo1L = A936TidCampo1L;
               Z939TidCodDici = A939TidCodDici;
               Z952TidValConf = A952TidValConf;
               Z941TidCodNive = A941TidCodNive;
               Z940TidCodMate = A940TidCodMate;
               Z945TidIndModo = A945TidIndModo;
               Z950TidTipExte = A950TidTipExte;
               Z951TidTxtEtqL = A951TidTxtEtqL;
               Z937TidCampo2L = A937TidCampo2L;
               Z947TidIndRecu = A947TidIndRecu;
               Z943TidIndAnot = A943TidIndAnot;
               Z938TidCodArti = A938TidCodArti;
               Z949TidQtdRese = A949TidQtdRese;
               Z954TidValHora = A954TidValHora;
               Z1100TidTipAcer = A1100TidTipAcer;
               Z1101TidInd1 = A1101TidInd1;
               Z1102TidInd2 = A1102TidInd2;
               Z1103TidInd3 = A1103TidInd3;
               Z1107TidNroDocu = A1107TidNroDocu;
               Z1196TidIndExig = A1196TidIndExig;
               Z1304TidInd4 = A1304TidInd4;
               Z1305TidInd5 = A1305TidInd5;
            }
         }
         // Unlike the branch above, this one also copies the key and always reads the in-memory A
         // fields.
         if ( GX_JID == -45 )
         {
            Z1TidCod = A1TidCod;
            Z942TidDes = A942TidDes;
            Z944TidIndForm = A944TidIndForm;
            Z946TidIndNroT = A946TidIndNroT;
            Z953TidValDiaA = A953TidValDiaA;
            Z948TidQtdDias = A948TidQtdDias;
            Z936TidCampo1L = A936TidCampo1L;
            Z939TidCodDici = A939TidCodDici;
            Z952TidValConf = A952TidValConf;
            Z941TidCodNive = A941TidCodNive;
            Z940TidCodMate = A940TidCodMate;
            Z945TidIndModo = A945TidIndModo;
            Z950TidTipExte = A950TidTipExte;
            Z951TidTxtEtqL = A951TidTxtEtqL;
            Z937TidCampo2L = A937TidCampo2L;
            Z947TidIndRecu = A947TidIndRecu;
            Z943TidIndAnot = A943TidIndAnot;
            Z938TidCodArti = A938TidCodArti;
            Z949TidQtdRese = A949TidQtdRese;
            Z954TidValHora = A954TidValHora;
            Z1100TidTipAcer = A1100TidTipAcer;
            Z1101TidInd1 = A1101TidInd1;
            Z1102TidInd2 = A1102TidInd2;
            Z1103TidInd3 = A1103TidInd3;
            Z1107TidNroDocu = A1107TidNroDocu;
            Z1196TidIndExig = A1196TidIndExig;
            Z1304TidInd4 = A1304TidInd4;
            Z1305TidInd5 = A1305TidInd5;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and builds the JavaScript links for the four prompt images. In
      /// display mode ("DSP") each link is an empty string, so no popup can be opened.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Each link opens a selection page whose result is written into the named form control
         // ('out' direction). The final argument evaluates to the literal false.
         imgprompt_944_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzmodref.aspx"+"',["+"{Ctrl:gx.dom.el('"+"TIDINDFORM"+"'), id:'"+"TIDINDFORM"+"'"+",IOType:'out'"+"}"+"],null,'', false,"+(true ? "false" : "true")+");");
         imgprompt_939_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hmaw019.aspx"+"',["+"{Ctrl:gx.dom.el('"+"TIDCODDICI"+"'), id:'"+"TIDCODDICI"+"'"+",IOType:'out'"+"}"+"],null,'', false,"+(true ? "false" : "true")+");");
         imgprompt_938_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hmaw019.aspx"+"',["+"{Ctrl:gx.dom.el('"+"TIDCODARTI"+"'), id:'"+"TIDCODARTI"+"'"+",IOType:'out'"+"}"+"],null,'', false,"+(true ? "false" : "true")+");");
         // AV12IndOrigem is passed to the popup as a quoted JavaScript string. Its single quotes
         // are escaped first, so a'b becomes a\'b and the quote cannot end the string early.
         imgprompt_1107_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzdocumento.aspx"+"',['"+GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( AV12IndOrigem), "'", "\\'"))+"'"+",{Ctrl:gx.dom.el('"+"TIDNRODOCU"+"'), id:'"+"TIDNRODOCU"+"'"+",IOType:'out'"+"}"+"],null,'', false,"+(true ? "false" : "true")+");");
      }

      /// <summary>
      /// Sets the insert defaults and button states that depend on the form mode. Each default is
      /// applied only when all three conditions hold: insert mode, a field that is empty or spaces
      /// after RTrim (or zero for numeric fields), and Gx_BScreen == 0.
      /// </summary>
      protected void standaloneModal( )
      {
         // The refresh button is enabled in every mode except insert.
         if ( IsIns( ) )
         {
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         // Because a value is filled only when blank, anything the user has already typed in
         // insert mode is kept.
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A946TidIndNroT)) && ( Gx_BScreen == 0 ) )
         {
            A946TidIndNroT = "S";
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A950TidTipExte)) && ( Gx_BScreen == 0 ) )
         {
            A950TidTipExte = "LIVRO";
            AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A944TidIndForm)) && ( Gx_BScreen == 0 ) )
         {
            A944TidIndForm = "MNT";
            AssignAttri("", false, "A944TidIndForm", A944TidIndForm);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A939TidCodDici)) && ( Gx_BScreen == 0 ) )
         {
            A939TidCodDici = "MNT";
            AssignAttri("", false, "A939TidCodDici", A939TidCodDici);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A941TidCodNive)) && ( Gx_BScreen == 0 ) )
         {
            A941TidCodNive = "m";
            AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A945TidIndModo)) && ( Gx_BScreen == 0 ) )
         {
            A945TidIndModo = "N";
            AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A952TidValConf)) && ( Gx_BScreen == 0 ) )
         {
            // Unlike the other defaults, this one is not a literal. It copies
            // AV22TidValConfigEtqLombada, which E244T2 fills.
            A952TidValConf = AV22TidValConfigEtqLombada;
            AssignAttri("", false, "A952TidValConf", A952TidValConf);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A947TidIndRecu)) && ( Gx_BScreen == 0 ) )
         {
            A947TidIndRecu = "S";
            AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A943TidIndAnot)) && ( Gx_BScreen == 0 ) )
         {
            A943TidIndAnot = "N";
            AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
         }
         // Numeric fields use zero as their empty value, so an entered 0 is replaced by 3 on
         // insert.
         if ( IsIns( ) && ( A949TidQtdRese == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A949TidQtdRese = 3;
            AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A936TidCampo1L)) && ( Gx_BScreen == 0 ) )
         {
            A936TidCampo1L = "000";
            AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1100TidTipAcer)) && ( Gx_BScreen == 0 ) )
         {
            A1100TidTipAcer = "B";
            // Along with the value, the matching n-prefixed flag is set to false, which marks that
            // nullable column as holding a value.
            n1100TidTipAcer = false;
            AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1101TidInd1)) && ( Gx_BScreen == 0 ) )
         {
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1102TidInd2)) && ( Gx_BScreen == 0 ) )
         {
            A1102TidInd2 = "S";
            n1102TidInd2 = false;
            AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
         }
         // In insert mode a zero A1107TidNroDocu keeps the value 0, and its null flag is set to
         // false.
         if ( IsIns( ) && ( A1107TidNroDocu == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1107TidNroDocu = 0;
            n1107TidNroDocu = false;
            AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0));
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1196TidIndExig)) && ( Gx_BScreen == 0 ) )
         {
            A1196TidIndExig = "S";
            AssignAttri("", false, "A1196TidIndExig", A1196TidIndExig);
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A940TidCodMate)) && ( Gx_BScreen == 0 ) )
         {
            A940TidCodMate = "LIV";
            AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
         }
         // The delete button is enabled in every mode except "INS". Button15 is disabled only in
         // "DSP" mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBotaodelete_Enabled = 0;
            AssignProp("", false, bttBotaodelete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaodelete_Enabled), 5, 0), true);
         }
         else
         {
            bttBotaodelete_Enabled = 1;
            AssignProp("", false, bttBotaodelete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaodelete_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton15_Enabled = 0;
            AssignProp("", false, bttButton15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton15_Enabled), 5, 0), true);
         }
         else
         {
            bttButton15_Enabled = 1;
            AssignProp("", false, bttButton15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton15_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the row whose key is A1TidCod using cursor 2, passing the key's null flag along with
      /// the key. A status of 101 is treated as no row found. In that case the fields and RcdFound1
      /// are left as they were.
      /// </summary>
      protected void Load4T1( )
      {
         /* Using cursor T004T4 */
         pr_default.execute(2, new Object[] {n1TidCod, A1TidCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            // When a row is found, each column is copied from element 0 of its buffer array. Most
            // are sent to the browser right away.
            RcdFound1 = 1;
            A942TidDes = T004T4_A942TidDes[0];
            AssignAttri("", false, "A942TidDes", A942TidDes);
            A944TidIndForm = T004T4_A944TidIndForm[0];
            AssignAttri("", false, "A944TidIndForm", A944TidIndForm);
            A946TidIndNroT = T004T4_A946TidIndNroT[0];
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
            A953TidValDiaA = T004T4_A953TidValDiaA[0];
            AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrimStr( A953TidValDiaA, 12, 2));
            // A948TidQtdDias, A952TidValConf, A937TidCampo2L, A1103TidInd3, A1304TidInd4 and
            // A1305TidInd5 are set only on the server in this method, with no AssignAttri call.
            A948TidQtdDias = T004T4_A948TidQtdDias[0];
            A936TidCampo1L = T004T4_A936TidCampo1L[0];
            AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
            A939TidCodDici = T004T4_A939TidCodDici[0];
            AssignAttri("", false, "A939TidCodDici", A939TidCodDici);
            A952TidValConf = T004T4_A952TidValConf[0];
            A941TidCodNive = T004T4_A941TidCodNive[0];
            AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
            A940TidCodMate = T004T4_A940TidCodMate[0];
            AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
            A945TidIndModo = T004T4_A945TidIndModo[0];
            AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
            A950TidTipExte = T004T4_A950TidTipExte[0];
            AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
            A951TidTxtEtqL = T004T4_A951TidTxtEtqL[0];
            AssignAttri("", false, "A951TidTxtEtqL", A951TidTxtEtqL);
            A937TidCampo2L = T004T4_A937TidCampo2L[0];
            A947TidIndRecu = T004T4_A947TidIndRecu[0];
            AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
            A943TidIndAnot = T004T4_A943TidIndAnot[0];
            AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
            A938TidCodArti = T004T4_A938TidCodArti[0];
            AssignAttri("", false, "A938TidCodArti", A938TidCodArti);
            A949TidQtdRese = T004T4_A949TidQtdRese[0];
            AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
            A954TidValHora = T004T4_A954TidValHora[0];
            AssignAttri("", false, "A954TidValHora", StringUtil.LTrimStr( A954TidValHora, 11, 2));
            A1100TidTipAcer = T004T4_A1100TidTipAcer[0];
            AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
            // Each nullable column copies its n-prefixed null flag from the cursor together with
            // its value.
            n1100TidTipAcer = T004T4_n1100TidTipAcer[0];
            A1101TidInd1 = T004T4_A1101TidInd1[0];
            AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
            n1101TidInd1 = T004T4_n1101TidInd1[0];
            A1102TidInd2 = T004T4_A1102TidInd2[0];
            AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
            n1102TidInd2 = T004T4_n1102TidInd2[0];
            A1103TidInd3 = T004T4_A1103TidInd3[0];
            n1103TidInd3 = T004T4_n1103TidInd3[0];
            A1107TidNroDocu = T004T4_A1107TidNroDocu[0];
            AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0));
            n1107TidNroDocu = T004T4_n1107TidNroDocu[0];
            A1196TidIndExig = T004T4_A1196TidIndExig[0];
            AssignAttri("", false, "A1196TidIndExig", A1196TidIndExig);
            A1304TidInd4 = T004T4_A1304TidInd4[0];
            A1305TidInd5 = T004T4_A1305TidInd5[0];
            // After all columns are loaded, the -45 snapshot copies them, key included, into the Z
            // fields.
            ZM4T1( -45) ;
         }
         // The cursor is closed whether or not a row was found, and then the load actions are run.
         pr_default.close(2);
         OnLoadActions4T1( ) ;
      }

      protected void OnLoadActions4T1( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_1 and runs the modal checks with Gx_BScreen set to 1. That value makes
      /// every insert-default condition in standaloneModal false, so validation cannot overwrite
      /// fields the user entered. The button-state part still runs.
      /// </summary>
      protected void CheckExtendedTable4T1( )
      {
         nIsDirty_1 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors4T1( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row with key A1TidCod exists, using cursor 3. RcdFound1 is set to 1
      /// or 0 and no field values are loaded.
      /// </summary>
      protected void GetKey4T1( )
      {
         /* Using cursor T004T5 */
         pr_default.execute(3, new Object[] {n1TidCod, A1TidCod});
         // As in Load4T1, status 101 from the data layer means no row matched the key.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound1 = 1;
         }
         else
         {
            RcdFound1 = 0;
         }
         // The cursor is closed after each lookup, so the method can be called again for another
         // key.
         pr_default.close(3);
      }
   }

}
