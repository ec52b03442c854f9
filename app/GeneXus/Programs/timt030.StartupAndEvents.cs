/*
 * Handles startup and event dispatch for a web transaction form that edits one record keyed by
 * A124UsuCod. On a POST it restores the loaded (Z), current (A) and old (O) values from the form
 * and checks a hash over protected hidden values before going on. On a GET it loads the record by
 * key, and the "viewer" parameter switches it to display mode. Process reads "_EventName" from the
 * post and routes it to the button handlers (E193Q2 to E253Q2), which call procedures for
 * deletion, permissions, password clearing, profile copying and linked locations. ZM3Q80 fills the
 * Z fields from the fetched row or from the current values, depending on mode.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Diagnostics;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Management;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Notifications;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Programs;
using PConstants = System.Drawing.Printing.PaperKind;
namespace GeneXus.Programs {
public partial class timt030 : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Entry point that does nothing itself, so all startup behaviour lives in standaloneStartup.
   /// </summary>
   protected void UserMain( )
   {
      this.standaloneStartup( ) ;
   }

   /// <summary>
   /// The order is needed: environment and transaction setup must exist before UserMain reads the
   /// request, Draw renders the result, and the closing hidden fields are written only after
   /// drawing.
   /// </summary>
   protected void UserMainFullajax( )
   {
      INITENV( ) ;
      INITTRN( ) ;
      UserMain( ) ;
      Draw( ) ;
      SendCloseFormHiddens( ) ;
   }

   /// <summary>
   /// standaloneStartupServer goes first so that the mode and values it restores are set before the
   /// controls are enabled or disabled and before Process dispatches a posted event.
   /// </summary>
   protected void standaloneStartup( )
   {
      standaloneStartupServer( ) ;
      disable_std_buttons( ) ;
      enableDisable( ) ;
      Process( ) ;
   }

   protected void standaloneStartupServer( )
   {
      // The flag is 0 while the Start event runs and becomes 1 once it has finished, so other code
      // can tell whether Start has completed.
      context.wbGlbDoneStart = 0;
      /* Execute Start event if defined. */
      /* Execute user event: E193Q2 */
      E193Q2 ();
      context.wbGlbDoneStart = 1;
      /* After result */
      assign_properties_default( ) ;
      // Restoring or loading state is skipped once the Start event or default assignment has set
      // an error.
      if ( AnyError == 0 )
      {
         // A POST restores state from the submitted form; any other method loads the record from
         // the request parameters instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z124UsuCod = cgiGet( "Z124UsuCod");
            // Z fields carry the values as they were when the page was built, posted back as
            // hidden fields so later steps can compare them with the edited values.
            Z1039UsuNom = cgiGet( "Z1039UsuNom");
            Z1026UsuCodSexo = cgiGet( "Z1026UsuCodSexo");
            Z1036UsuIndPriv = cgiGet( "Z1036UsuIndPriv");
            Z1028UsuDesSenh = cgiGet( "Z1028UsuDesSenh");
            Z1033UsuIndEmpr = cgiGet( "Z1033UsuIndEmpr");
            Z1037UsuIndRela = cgiGet( "Z1037UsuIndRela");
            Z1032UsuIndBase = cgiGet( "Z1032UsuIndBase");
            Z1034UsuIndFunc = cgiGet( "Z1034UsuIndFunc");
            Z1038UsuIndSoli = cgiGet( "Z1038UsuIndSoli");
            Z1040UsuTipAces = cgiGet( "Z1040UsuTipAces");
            Z1029UsuInd2 = cgiGet( "Z1029UsuInd2");
            Z1030UsuInd3 = cgiGet( "Z1030UsuInd3");
            Z1031UsuInd4 = cgiGet( "Z1031UsuInd4");
            // Text from the form is converted to a number and then narrowed to short.
            Z1027UsuCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z1027UsuCodUnid"), ",", "."));
            Z1025UsuCampo1L = cgiGet( "Z1025UsuCampo1L");
            Z164UsuCodUsua = cgiGet( "Z164UsuCodUsua");
            Z1035UsuIndGera = cgiGet( "Z1035UsuIndGera");
            Z1193UsuIndIncl = cgiGet( "Z1193UsuIndIncl");
            Z1194UsuIndEdic = cgiGet( "Z1194UsuIndEdic");
            Z1195UsuIndElim = cgiGet( "Z1195UsuIndElim");
            Z1258UsuNroFone = cgiGet( "Z1258UsuNroFone");
            Z1259UsuNroCelu = cgiGet( "Z1259UsuNroCelu");
            Z1260UsuEndEmai = cgiGet( "Z1260UsuEndEmai");
            Z1261UsuNomSupe = cgiGet( "Z1261UsuNomSupe");
            // Attributes that have no input control first take their Z hidden values here; their
            // own hidden fields further down then overwrite them.
            A1026UsuCodSexo = cgiGet( "Z1026UsuCodSexo");
            A1028UsuDesSenh = cgiGet( "Z1028UsuDesSenh");
            A1033UsuIndEmpr = cgiGet( "Z1033UsuIndEmpr");
            A1037UsuIndRela = cgiGet( "Z1037UsuIndRela");
            A1032UsuIndBase = cgiGet( "Z1032UsuIndBase");
            A1034UsuIndFunc = cgiGet( "Z1034UsuIndFunc");
            A1038UsuIndSoli = cgiGet( "Z1038UsuIndSoli");
            A1027UsuCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z1027UsuCodUnid"), ",", "."));
            A1025UsuCampo1L = cgiGet( "Z1025UsuCampo1L");
            A1193UsuIndIncl = cgiGet( "Z1193UsuIndIncl");
            A1194UsuIndEdic = cgiGet( "Z1194UsuIndEdic");
            A1195UsuIndElim = cgiGet( "Z1195UsuIndElim");
            // O fields keep the previous value of fields that have validation or dependency logic.
            O1039UsuNom = cgiGet( "O1039UsuNom");
            O1260UsuEndEmai = cgiGet( "O1260UsuEndEmai");
            O1036UsuIndPriv = cgiGet( "O1036UsuIndPriv");
            O1029UsuInd2 = cgiGet( "O1029UsuInd2");
            O1040UsuTipAces = cgiGet( "O1040UsuTipAces");
            O164UsuCodUsua = cgiGet( "O164UsuCodUsua");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Gx_mode is read twice; the later "vMODE" value at the next read wins because it is
            // assigned second.
            Gx_mode = cgiGet( "Mode");
            AV28EvtCodOrigem = cgiGet( "vEVTCODORIGEM");
            AV27EvtTipOrigem = cgiGet( "vEVTTIPORIGEM");
            Gx_mode = cgiGet( "vMODE");
            AV26TgeCodChave = cgiGet( "vTGECODCHAVE");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            // These hidden attributes are the same ones protected by the hash check below, so any
            // change made to them on the client causes a 403.
            A1026UsuCodSexo = cgiGet( "USUCODSEXO");
            A1027UsuCodUnid = (short)(context.localUtil.CToN( cgiGet( "USUCODUNID"), ",", "."));
            A1038UsuIndSoli = cgiGet( "USUINDSOLI");
            AV8UsuCodCorr = cgiGet( "vUSUCODCORR");
            A1028UsuDesSenh = cgiGet( "USUDESSENH");
            A1033UsuIndEmpr = cgiGet( "USUINDEMPR");
            A1037UsuIndRela = cgiGet( "USUINDRELA");
            A1032UsuIndBase = cgiGet( "USUINDBASE");
            A1034UsuIndFunc = cgiGet( "USUINDFUNC");
            A1025UsuCampo1L = cgiGet( "USUCAMPO1L");
            A1193UsuIndIncl = cgiGet( "USUINDINCL");
            A1194UsuIndEdic = cgiGet( "USUINDEDIC");
            A1195UsuIndElim = cgiGet( "USUINDELIM");
            /* Read variables values. */
            AV13UsuCodDe = StringUtil.Upper( cgiGet( edtavUsucodde_Internalname));
            // AssignAttri records the new value so it is sent back to the client in the response
            // state.
            AssignAttri("", false, "AV13UsuCodDe", AV13UsuCodDe);
            A124UsuCod = StringUtil.Upper( cgiGet( edtUsuCod_Internalname));
            AssignAttri("", false, "A124UsuCod", A124UsuCod);
            A1039UsuNom = cgiGet( edtUsuNom_Internalname);
            AssignAttri("", false, "A1039UsuNom", A1039UsuNom);
            A1260UsuEndEmai = cgiGet( edtUsuEndEmai_Internalname);
            AssignAttri("", false, "A1260UsuEndEmai", A1260UsuEndEmai);
            A1258UsuNroFone = cgiGet( edtUsuNroFone_Internalname);
            AssignAttri("", false, "A1258UsuNroFone", A1258UsuNroFone);
            A1259UsuNroCelu = cgiGet( edtUsuNroCelu_Internalname);
            AssignAttri("", false, "A1259UsuNroCelu", A1259UsuNroCelu);
            A1261UsuNomSupe = cgiGet( edtUsuNomSupe_Internalname);
            AssignAttri("", false, "A1261UsuNomSupe", A1261UsuNomSupe);
            // For each combo both CurrentValue and the attribute take the posted choice, so the
            // control redraws with what the user picked.
            cmbUsuIndPriv.CurrentValue = cgiGet( cmbUsuIndPriv_Internalname);
            A1036UsuIndPriv = cgiGet( cmbUsuIndPriv_Internalname);
            AssignAttri("", false, "A1036UsuIndPriv", A1036UsuIndPriv);
            cmbUsuInd4.CurrentValue = cgiGet( cmbUsuInd4_Internalname);
            A1031UsuInd4 = cgiGet( cmbUsuInd4_Internalname);
            AssignAttri("", false, "A1031UsuInd4", A1031UsuInd4);
            cmbUsuInd2.CurrentValue = cgiGet( cmbUsuInd2_Internalname);
            A1029UsuInd2 = cgiGet( cmbUsuInd2_Internalname);
            AssignAttri("", false, "A1029UsuInd2", A1029UsuInd2);
            cmbUsuTipAces.CurrentValue = cgiGet( cmbUsuTipAces_Internalname);
            A1040UsuTipAces = cgiGet( cmbUsuTipAces_Internalname);
            AssignAttri("", false, "A1040UsuTipAces", A1040UsuTipAces);
            cmbUsuInd3.CurrentValue = cgiGet( cmbUsuInd3_Internalname);
            A1030UsuInd3 = cgiGet( cmbUsuInd3_Internalname);
            AssignAttri("", false, "A1030UsuInd3", A1030UsuInd3);
            // Only an exact "S" counts as checked, and anything else becomes "N"; an unchecked
            // HTML checkbox posts nothing, so it also gives "N".
            A1035UsuIndGera = StringUtil.StrCmp(cgiGet( chkUsuIndGera_Internalname), "S")==0 ? "S" : "N";
            AssignAttri("", false, "A1035UsuIndGera", A1035UsuIndGera);
            A164UsuCodUsua = cgiGet( edtUsuCodUsua_Internalname);
            AssignAttri("", false, "A164UsuCodUsua", A164UsuCodUsua);
            A1129UsuNomLeit = cgiGet( edtUsuNomLeit_Internalname);
            // Clearing the null flag marks the posted name as present, even when it is empty.
            n1129UsuNomLeit = false;
            AssignAttri("", false, "A1129UsuNomLeit", A1129UsuNomLeit);
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The salt and the formatted protected values are concatenated in the order they are
            // added. That order and the formats ("@!" upper-cases, "ZZ9" gives up to three digits)
            // must match exactly how the hash was built when the page was sent.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshTImt030");
            forbiddenHiddens.Add("UsuCodSexo", StringUtil.RTrim( context.localUtil.Format( A1026UsuCodSexo, "@!")));
            forbiddenHiddens.Add("UsuDesSenh", StringUtil.RTrim( context.localUtil.Format( A1028UsuDesSenh, "@!")));
            forbiddenHiddens.Add("UsuIndEmpr", StringUtil.RTrim( context.localUtil.Format( A1033UsuIndEmpr, "@!")));
            forbiddenHiddens.Add("UsuIndRela", StringUtil.RTrim( context.localUtil.Format( A1037UsuIndRela, "@!")));
            forbiddenHiddens.Add("UsuIndBase", StringUtil.RTrim( context.localUtil.Format( A1032UsuIndBase, "@!")));
            forbiddenHiddens.Add("UsuIndFunc", StringUtil.RTrim( context.localUtil.Format( A1034UsuIndFunc, "@!")));
            forbiddenHiddens.Add("UsuIndSoli", StringUtil.RTrim( context.localUtil.Format( A1038UsuIndSoli, "@!")));
            forbiddenHiddens.Add("UsuCodUnid", context.localUtil.Format( (decimal)(A1027UsuCodUnid), "ZZ9"));
            forbiddenHiddens.Add("UsuCampo1L", StringUtil.RTrim( context.localUtil.Format( A1025UsuCampo1L, "")));
            forbiddenHiddens.Add("UsuIndIncl", StringUtil.RTrim( context.localUtil.Format( A1193UsuIndIncl, "")));
            forbiddenHiddens.Add("UsuIndEdic", StringUtil.RTrim( context.localUtil.Format( A1194UsuIndEdic, "")));
            forbiddenHiddens.Add("UsuIndElim", StringUtil.RTrim( context.localUtil.Format( A1195UsuIndElim, "")));
            hsh = cgiGet( "hsh");
            // On a mismatch the response becomes 403 with a short HTML body, the failure is
            // logged, AnyError is set and the method returns before standaloneNotModal runs.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("timt030:[ SecurityCheckFailed (403 Forbidden)]");
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // When the first web parameter is "viewer", the form opens read-only and takes the
            // record key from the next URL parameter.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A124UsuCod = GetNextPar( );
               AssignAttri("", false, "A124UsuCod", A124UsuCod);
               getEqualNoModal( ) ;
               // Display mode is set again after the fetch, so the steps that follow see "DSP"
               // whatever getEqualNoModal did to the mode.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Otherwise the record is fetched using the key and mode already read from the
               // request.
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
         }
      }
   }

   /// <summary>
   /// Only POSTs carry events. The first character of the name is its type, and the rest is the
   /// name ending in a period: "EENTER." gives type "E", then "ENTER." without its final "."
   /// becomes "ENTER", which calls btn_enter.
   /// </summary>
   protected void Process( )
   {
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         /* Read Subfile selected row values. */
         /* Read hidden variables. */
         /* Check if any event was triggered. */
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) > 0 )
         {
            sEvtType = StringUtil.Left( sEvt, 1);
            // Taking Len-1 characters from the right drops the leading type character.
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            // Type "M" events are skipped completely and leave wbHandled unchanged.
            if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
            {
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // sEvtType is reused to hold the last character, which must be "." for a name to
                  // match.
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                     {
                        // wbHandled=1 marks the event as consumed, and dynload_actions runs before
                        // every user event handler.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E193Q2 */
                        E193Q2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR USUáRIO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E203Q2 */
                        E203Q2 ();
                        // nKeyPressed is set to 3 after each user button handler, but not after
                        // ENTER, GET or LSCR.
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PERMISSõES'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E213Q2 */
                        E213Q2 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'LOCAIS VINCULADOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E223Q2 */
                        E223Q2 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'LIMPA SENHA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E233Q2 */
                        E233Q2 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'COPIAR PERFIL'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E243Q2 */
                        E243Q2 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'SAC'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E253Q2 */
                        E253Q2 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_get( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        context.wbHandled = 1;
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Every event whose type is not "M" is marked handled, including names that matched
               // no branch.
               context.wbHandled = 1;
            }
         }
      }
   }

   /// <summary>
   /// Runs only once a transaction has ended. It clears the flag and reruns the standalone rules;
   /// in insert mode the fields are then reset and the rules run again so the defaults apply to the
   /// next new record.
   /// </summary>
   protected void AfterTrn( )
   {
      if ( trnEnded == 1 )
      {
         trnEnded = 0;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         if ( IsIns( ) )
         {
            /* Clear variables for new insertion. */
            InitAll3Q80( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }
   }

   /// <summary>
   /// Returns an empty string rather than any description of the form.
   /// </summary>
   public override String ToString( )
   {
      return "" ;
   }

   /// <summary>
   /// Returns null, so no content information is provided.
   /// </summary>
   public GxContentInfo GetContentInfo( )
   {
      return  null ;
   }

   /// <summary>
   /// Sends the current Enabled value of the source-user input to the client as a string such as
   /// "0" or "1".
   /// </summary>
   protected void disable_std_buttons( )
   {
      AssignProp("", false, edtavUsucodde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsucodde_Enabled), 5, 0), true);
   }

   /// <summary>
   /// The refresh button is always hidden in this path, Button21 is hidden only when the mode is
   /// display, and then all attribute inputs are disabled.
   /// </summary>
   protected void disable_std_buttons_dsp( )
   {
      bttCabecalhoaplicacao_refresh_Visible = 0;
      AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
      if ( IsDsp( ) )
      {
         bttButton21_Visible = 0;
         AssignProp("", false, bttButton21_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton21_Visible), 5, 0), true);
      }
      DisableAttributes3Q80( ) ;
   }

   /// <summary>
   /// Adds a message only when the user has confirmed and no error is pending: delete mode gets the
   /// delete confirmation text, and every other mode gets the must-confirm text.
   /// </summary>
   protected void set_caption( )
   {
      if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
      {
         if ( IsDlt( ) )
         {
            /* Delete mode confirmed. */
            GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
         }
         else
         {
            GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
         }
      }
   }

   protected void ResetCaption3Q0( )
   {
   }

   /// <summary>
   /// The Start event, run on every startup and also for a posted "START" event. The right check
   /// for "DIR0001" returns AV8UsuCodCorr, which is sent with a signed token so a posted value can
   /// be checked. It also sets a browser confirmation on the delete button and, in insert mode,
   /// disables the units button.
   /// </summary>
   protected void E193Q2( )
   {
      /* Start Routine */
      new validaacessoaodireito(context ).execute(  "DIR0001", out  AV8UsuCodCorr) ;
      AssignAttri("", false, "AV8UsuCodCorr", AV8UsuCodCorr);
      GxWebStd.gx_hidden_field( context, "gxhash_vUSUCODCORR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8UsuCodCorr, "@!")), context));
      AV18OrigemLista = "CO";
      AssignAttri("", false, "AV18OrigemLista", AV18OrigemLista);
      bttButtoneliminar_Jsonclick = "confirm('Você confirma que deseja apagar este operador?')";
      AssignProp("", false, bttButtoneliminar_Internalname, "Jsonclick", bttButtoneliminar_Jsonclick, true);
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         bttBotaounidades_Enabled = 0;
         AssignProp("", false, bttBotaounidades_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaounidades_Enabled), 5, 0), true);
      }
   }

   /// <summary>
   /// Does nothing in insert mode. Otherwise it calls pgsp026 with the key, writes a "DEL" log
   /// entry under AV8UsuCodCorr, redirects to valsarix81.aspx and disables the form during
   /// navigation.
   /// </summary>
   protected void E203Q2( )
   {
      /* 'Eliminar Usuário' Routine */
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         new pgsp026(context ).execute( ref  A124UsuCod) ;
         AssignAttri("", false, "A124UsuCod", A124UsuCod);
         AV25HdeDesAtualizacao = "Eliminou operador";
         new gravalog(context ).execute(  AV21HstTipEntidade,  AV22HstCodEntidade,  0,  AV8UsuCodCorr,  "DEL",  AV25HdeDesAtualizacao) ;
         CallWebObject(formatLink("valsarix81.aspx") );
         context.wjLocDisableFrm = 1;
      }
   }

   /// <summary>
   /// Runs in any mode: it loads rights, calls pgsp030 with the key, then redirects to
   /// talvinor315.aspx with the right-trimmed, URL-encoded key as the query string.
   /// </summary>
   protected void E213Q2( )
   {
      /* 'Permissões' Routine */
      new cargadireitos(context ).execute( ) ;
      new pgsp030(context ).execute( ref  A124UsuCod) ;
      AssignAttri("", false, "A124UsuCod", A124UsuCod);
      CallWebObject(formatLink("talvinor315.aspx") + "?" + UrlEncode(StringUtil.RTrim(A124UsuCod)));
      context.wjLocDisableFrm = 1;
   }

   /// <summary>
   /// Reads the "VINCLOCUSU" setting through a temporary variable, because the procedure takes its
   /// name by reference. The value is trimmed and upper-cased, so " s " counts as "S". Any other
   /// value shows a message. A non-insert mode opens a popup with the key and unit code separated
   /// by a comma, and insert mode asks the user to confirm first.
   /// </summary>
   protected void E223Q2( )
   {
      /* 'Locais vinculados' Routine */
      GXt_char1 = "VINCLOCUSU";
      new pgsp019(context ).execute( ref  GXt_char1, ref  AV10CfgValCont) ;
      AssignAttri("", false, "AV10CfgValCont", AV10CfgValCont);
      AV11IndVincLoc = StringUtil.Upper( StringUtil.Trim( AV10CfgValCont));
      if ( StringUtil.StrCmp(AV11IndVincLoc, "S") != 0 )
      {
         GX_msglist.addItem("Configuração não vincula operadores aos locais. (VINCLOCUSU=N)");
      }
      else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         context.PopUp(formatLink("talvinor080.aspx") + "?" + UrlEncode(StringUtil.RTrim(A124UsuCod)) + "," + UrlEncode("" +A1027UsuCodUnid), new Object[] {});
      }
      else
      {
         GX_msglist.addItem("Deve-se confirmar os dados antes de seguir para outras telas");
      }
   }

   /// <summary>
   /// Passes an empty password together with the key to pgsp022. The success message is added
   /// without checking any result from the call.
   /// </summary>
   protected void E233Q2( )
   {
      /* 'Limpa Senha' Routine */
      AV20UsuDesSenha = "";
      AssignAttri("", false, "AV20UsuDesSenha", AV20UsuDesSenha);
      new pgsp022(context ).execute( ref  A124UsuCod, ref  AV20UsuDesSenha) ;
      AssignAttri("", false, "A124UsuCod", A124UsuCod);
      AssignAttri("", false, "AV20UsuDesSenha", AV20UsuDesSenha);
      GX_msglist.addItem("Senha limpada com sucesso");
   }

   /// <summary>
   /// Copies from AV13UsuCodDe to the current key. A value of only spaces counts as empty after
   /// RTrim, so the user is asked for a source instead.
   /// </summary>
   protected void E243Q2( )
   {
      /* 'Copiar Perfil' Routine */
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UsuCodDe)) )
      {
         new pgsp044(context ).execute( ref  AV13UsuCodDe, ref  A124UsuCod) ;
         AssignAttri("", false, "AV13UsuCodDe", AV13UsuCodDe);
         AssignAttri("", false, "A124UsuCod", A124UsuCod);
         GX_msglist.addItem("Perfil copiado com sucesso");
      }
      else
      {
         GX_msglist.addItem("Informe o usuário que deve ser copiado");
      }
   }

   /// <summary>
   /// Passes the current key to the procedure and gives no message or navigation afterwards.
   /// </summary>
   protected void E253Q2( )
   {
      /* 'Sac' Routine */
      new realizacadastrooperadornosistemadeatendimentoaocliente(context ).execute(  A124UsuCod) ;
   }

   /// <summary>
   /// Keeps the Z fields in step with the record. For GX_JID 21 or 0, non-insert modes copy from
   /// the first row of the T003Q3 fetch and insert mode copies the current values. For -21 every
   /// field is copied from the current values, including the key and UsuNomLeit. Any other GX_JID
   /// changes nothing.
   /// </summary>
   protected void ZM3Q80( short GX_JID )
   {
      if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
      {
         if ( ! IsIns( ) )
         {
            Z1039UsuNom = T003Q3_A1039UsuNom[0];
            Z1026UsuCodSexo = T003Q3_A1026UsuCodSexo[0];
            Z1036UsuIndPriv = T003Q3_A1036UsuIndPriv[0];
            Z1028UsuDesSenh = T003Q3_A1028UsuDesSenh[0];
            Z1033UsuIndEmpr = T003Q3_A1033UsuIndEmpr[0];
            Z1037UsuIndRela = T003Q3_A1037UsuIndRela[0];
            Z1032UsuIndBase = T003Q3_A1032UsuIndBase[0];
            Z1034UsuIndFunc = T003Q3_A1034UsuIndFunc[0];
            Z1038UsuIndSoli = T003Q3_A1038UsuIndSoli[0];
            Z1040UsuTipAces = T003Q3_A1040UsuTipAces[0];
            Z1029UsuInd2 = T003Q3_A1029UsuInd2[0];
            Z1030UsuInd3 = T003Q3_A1030UsuInd3[0];
            Z1031UsuInd4 = T003Q3_A1031UsuInd4[0];
            Z1027UsuCodUnid = T003Q3_A1027UsuCodUnid[0];
            Z1025UsuCampo1L = T003Q3_A1025UsuCampo1L[0];
            Z164UsuCodUsua = T003Q3_A164UsuCodUsua[0];
            Z1035UsuIndGera = T003Q3_A1035UsuIndGera[0];
            Z1193UsuIndIncl = T003Q3_A1193UsuIndIncl[0];
            Z1194UsuIndEdic = T003Q3_A1194UsuIndEdic[0];
            Z1195UsuIndElim = T003Q3_A1195UsuIndElim[0];
            Z1258UsuNroFone = T003Q3_A1258UsuNroFone[0];
            Z1259UsuNroCelu = T003Q3_A1259UsuNroCelu[0];
            Z1260UsuEndEmai = T003Q3_A1260UsuEndEmai[0];
            Z1261UsuNomSupe = T003Q3_A1261UsuNomSupe[0];
         }
         else
         {
            Z1039UsuNom = A1039UsuNom;
            Z1026UsuCodSexo = A1026UsuCodSexo;
            Z1036UsuIndPriv = A1036UsuIndPriv;
            Z1028UsuDesSenh = A1028UsuDesSenh;
            Z1033UsuIndEmpr = A1033UsuIndEmpr;
            Z1037UsuIndRela = A1037UsuIndRela;
            Z1032UsuIndBase = A1032UsuIndBase;
            Z1034UsuIndFunc = A1034UsuIndFunc;
            Z1038UsuIndSoli = A1038UsuIndSoli;
            Z1040UsuTipAces = A1040UsuTipAces;
            Z1029UsuInd2 = A1029UsuInd2;
            Z1030UsuInd3 = A1030UsuInd3;
            Z1031UsuInd4 = A1031UsuInd4;
            Z1027UsuCodUnid = A1027UsuCodUnid;
            Z1025UsuCampo1L = A1025UsuCampo1L;
            Z164UsuCodUsua = A164UsuCodUsua;
            Z1035UsuIndGera = A1035UsuIndGera;
            Z1193UsuIndIncl = A1193UsuIndIncl;
            Z1194UsuIndEdic = A1194UsuIndEdic;
            Z1195UsuIndElim = A1195UsuIndElim;
            Z1258UsuNroFone = A1258UsuNroFone;
            Z1259UsuNroCelu = A1259UsuNroCelu;
            Z1260UsuEndEmai = A1260UsuEndEmai;
            Z1261UsuNomSupe = A1261UsuNomSupe;
         }
      }
      if ( GX_JID == -21 )
      {
         Z124UsuCod = A124UsuCod;
         Z1039UsuNom = A1039UsuNom;
         Z1026UsuCodSexo = A1026UsuCodSexo;
         Z1036UsuIndPriv = A1036UsuIndPriv;
         Z1028UsuDesSenh = A1028UsuDesSenh;
         Z1033UsuIndEmpr = A1033UsuIndEmpr;
         Z1037UsuIndRela = A1037UsuIndRela;
         Z1032UsuIndBase = A1032UsuIndBase;
         Z1034UsuIndFunc = A1034UsuIndFunc;
         Z1038UsuIndSoli = A1038UsuIndSoli;
         Z1040UsuTipAces = A1040UsuTipAces;
         Z1029UsuInd2 = A1029UsuInd2;
         Z1030UsuInd3 = A1030UsuInd3;
         Z1031UsuInd4 = A1031UsuInd4;
         Z1027UsuCodUnid = A1027UsuCodUnid;
         Z1025UsuCampo1L = A1025UsuCampo1L;
         Z164UsuCodUsua = A164UsuCodUsua;
         Z1035UsuIndGera = A1035UsuIndGera;
         Z1193UsuIndIncl = A1193UsuIndIncl;
         Z1194UsuIndEdic = A1194UsuIndEdic;
         Z1195UsuIndElim = A1195UsuIndElim;
         Z1258UsuNroFone = A1258UsuNroFone;
         Z1259UsuNroCelu = A1259UsuNroCelu;
         Z1260UsuEndEmai = A1260UsuEndEmai;
         Z1261UsuNomSupe = A1261UsuNomSupe;
         Z1129UsuNomLeit = A1129UsuNomLeit;
      }
   }
}
}
