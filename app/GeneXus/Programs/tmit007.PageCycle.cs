/*
 * Drives the server side of a GeneXus web transaction page for a record keyed by PerNro. At
 * startup it runs the start event, then on a POST rebuilds the record state from the request, or
 * on a GET sets up display or insert mode. On a POST, old values (Z fields) and read-only fields
 * come from hidden inputs and editable fields from the visible controls; the two numeric inputs
 * get range checks, and a hash check over the read-only fields answers 403 on a mismatch. Process
 * then decodes the posted event name and dispatches to the start, return and button handlers.
 * ZM4Q144 keeps the Z snapshot in step with the stored row or the current values, and AfterTrn
 * resets the page after a finished transaction.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class tmit007 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Server side processing of the page
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute user init event */
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart is 0 only while the start event runs and goes to 1 right after it.
         // E124Q2 sets the enabled state of two buttons before any posted value is read.
         E124Q2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // An error from the start event or the defaults skips all request handling. No posted
         // field is read, and on a GET no mode is chosen.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z fields come back from hidden inputs and hold the snapshot the page was rendered
               // with. Numeric ones go through CToN and are then cast down to int or short.
               Z9PerNro = (int)(context.localUtil.CToN( cgiGet( "Z9PerNro"), ",", "."));
               Z269PerDesSemA = cgiGet( "Z269PerDesSemA");
               Z795PerDesLong = cgiGet( "Z795PerDesLong");
               Z794PerDesAbre = cgiGet( "Z794PerDesAbre");
               Z803PerNroCcn = cgiGet( "Z803PerNroCcn");
               Z786PerCodEdit = (int)(context.localUtil.CToN( cgiGet( "Z786PerCodEdit"), ",", "."));
               Z785PerCodClas = cgiGet( "Z785PerCodClas");
               Z805PerQtdDias = (short)(context.localUtil.CToN( cgiGet( "Z805PerQtdDias"), ",", "."));
               Z804PerNroIssn = cgiGet( "Z804PerNroIssn");
               Z792PerDes1Men = cgiGet( "Z792PerDes1Men");
               Z796PerDesObse = cgiGet( "Z796PerDesObse");
               Z791PerDes1Cam = cgiGet( "Z791PerDes1Cam");
               Z793PerDes2Cam = cgiGet( "Z793PerDes2Cam");
               Z267TipCod = cgiGet( "Z267TipCod");
               n267TipCod = (String.IsNullOrEmpty(StringUtil.RTrim( A267TipCod)) ? true : false);
               Z787PerCodIdio = cgiGet( "Z787PerCodIdio");
               Z790PerCodTipo = cgiGet( "Z790PerCodTipo");
               Z799PerIndCont = cgiGet( "Z799PerIndCont");
               Z784PerCodArea = cgiGet( "Z784PerCodArea");
               Z789PerCodPais = cgiGet( "Z789PerCodPais");
               Z798PerDesSubT = cgiGet( "Z798PerDesSubT");
               Z802PerNomLoca = cgiGet( "Z802PerNomLoca");
               Z797PerDesRedu = cgiGet( "Z797PerDesRedu");
               Z788PerCodIndi = cgiGet( "Z788PerCodIndi");
               Z266PrdCod = cgiGet( "Z266PrdCod");
               n266PrdCod = (String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod)) ? true : false);
               Z268NpuCod = cgiGet( "Z268NpuCod");
               n268NpuCod = (String.IsNullOrEmpty(StringUtil.RTrim( A268NpuCod)) ? true : false);
               // The read-only fields are first seeded from the Z hidden inputs. Later reads take
               // the same fields again from their own hidden inputs (PERDESSEMA, PERCODIDIO and so
               // on), and that later value is the one that stands.
               A269PerDesSemA = cgiGet( "Z269PerDesSemA");
               A803PerNroCcn = cgiGet( "Z803PerNroCcn");
               A786PerCodEdit = (int)(context.localUtil.CToN( cgiGet( "Z786PerCodEdit"), ",", "."));
               A785PerCodClas = cgiGet( "Z785PerCodClas");
               A804PerNroIssn = cgiGet( "Z804PerNroIssn");
               A791PerDes1Cam = cgiGet( "Z791PerDes1Cam");
               A793PerDes2Cam = cgiGet( "Z793PerDes2Cam");
               A267TipCod = cgiGet( "Z267TipCod");
               n267TipCod = false;
               // n267TipCod is the null flag. It is true when the code is empty after trailing
               // blanks are trimmed: "   " gives true and "A1" gives false.
               n267TipCod = (String.IsNullOrEmpty(StringUtil.RTrim( A267TipCod)) ? true : false);
               A787PerCodIdio = cgiGet( "Z787PerCodIdio");
               A790PerCodTipo = cgiGet( "Z790PerCodTipo");
               A799PerIndCont = cgiGet( "Z799PerIndCont");
               A784PerCodArea = cgiGet( "Z784PerCodArea");
               A789PerCodPais = cgiGet( "Z789PerCodPais");
               A798PerDesSubT = cgiGet( "Z798PerDesSubT");
               A802PerNomLoca = cgiGet( "Z802PerNomLoca");
               A797PerDesRedu = cgiGet( "Z797PerDesRedu");
               A788PerCodIndi = cgiGet( "Z788PerCodIndi");
               A268NpuCod = cgiGet( "Z268NpuCod");
               n268NpuCod = false;
               n268NpuCod = (String.IsNullOrEmpty(StringUtil.RTrim( A268NpuCod)) ? true : false);
               O795PerDesLong = cgiGet( "O795PerDesLong");
               // IsConfirmed and IsModified come back from hidden inputs. set_caption shows its
               // messages only when IsConfirmed is 1.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is restored from the posted "Mode" field, so the mode carries over
               // between posts. The hash check below also runs when this value is "INS".
               Gx_mode = cgiGet( "Mode");
               A269PerDesSemA = cgiGet( "PERDESSEMA");
               // The posted vGXBSCREEN value does not last. Once the hash check passes,
               // standaloneNotModal sets Gx_BScreen back to 0.
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A787PerCodIdio = cgiGet( "PERCODIDIO");
               A803PerNroCcn = cgiGet( "PERNROCCN");
               A786PerCodEdit = (int)(context.localUtil.CToN( cgiGet( "PERCODEDIT"), ",", "."));
               A785PerCodClas = cgiGet( "PERCODCLAS");
               A804PerNroIssn = cgiGet( "PERNROISSN");
               A791PerDes1Cam = cgiGet( "PERDES1CAM");
               A793PerDes2Cam = cgiGet( "PERDES2CAM");
               A267TipCod = cgiGet( "TIPCOD");
               n267TipCod = (String.IsNullOrEmpty(StringUtil.RTrim( A267TipCod)) ? true : false);
               A790PerCodTipo = cgiGet( "PERCODTIPO");
               A799PerIndCont = cgiGet( "PERINDCONT");
               A784PerCodArea = cgiGet( "PERCODAREA");
               A789PerCodPais = cgiGet( "PERCODPAIS");
               A798PerDesSubT = cgiGet( "PERDESSUBT");
               A802PerNomLoca = cgiGet( "PERNOMLOCA");
               A797PerDesRedu = cgiGet( "PERDESREDU");
               A788PerCodIndi = cgiGet( "PERCODINDI");
               A268NpuCod = cgiGet( "NPUCOD");
               n268NpuCod = (String.IsNullOrEmpty(StringUtil.RTrim( A268NpuCod)) ? true : false);
               A826PrdDes = cgiGet( "PRDDES");
               A711NpuDesNive = cgiGet( "NPUDESNIVE");
               // PerNomAbre and PerNomComp get their null flags cleared outright, unlike the code
               // fields. Even an empty post counts as a present value for them.
               A800PerNomAbre = cgiGet( "PERNOMABRE");
               n800PerNomAbre = false;
               A801PerNomComp = cgiGet( "PERNOMCOMP");
               n801PerNomComp = false;
               // The key must parse to a number from 0 to 99999, and the value is parsed once for
               // each bound. A post of "100000" adds GXM_badnum against PERNRO, sets AnyError,
               // wbErr and the focus, and leaves A9PerNro at 0. A post of "123" gives 123.
               if ( ( ( context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PERNRO");
                  AnyError = 1;
                  GX_FocusControl = edtPerNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A9PerNro = 0;
                  n9PerNro = false;
                  // LTrimStr with length 5 and 0 decimals sends the key to the client as plain
                  // digits; 0 becomes "0".
                  AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
               }
               else
               {
                  A9PerNro = (int)(context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", "."));
                  n9PerNro = false;
                  AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
               }
               // Editable text fields are taken from their visible controls and pushed back to
               // client state with AssignAttri. None of them is part of the hashed string below.
               A795PerDesLong = cgiGet( edtPerDesLong_Internalname);
               AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
               A794PerDesAbre = cgiGet( edtPerDesAbre_Internalname);
               AssignAttri("", false, "A794PerDesAbre", A794PerDesAbre);
               // The dropdown keeps the posted choice as its current value. The null flag is
               // cleared and then recomputed from the trimmed code, so an empty selection ends as
               // null.
               dynPrdCod.CurrentValue = cgiGet( dynPrdCod_Internalname);
               A266PrdCod = cgiGet( dynPrdCod_Internalname);
               n266PrdCod = false;
               AssignAttri("", false, "A266PrdCod", A266PrdCod);
               n266PrdCod = (String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod)) ? true : false);
               // This is the same check as for the key, with a range of 0 to 999. "1000" is
               // rejected and A805PerQtdDias becomes 0; there is no null flag to reset here.
               if ( ( ( context.localUtil.CToN( cgiGet( edtPerQtdDias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPerQtdDias_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PERQTDDIAS");
                  AnyError = 1;
                  GX_FocusControl = edtPerQtdDias_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A805PerQtdDias = 0;
                  AssignAttri("", false, "A805PerQtdDias", StringUtil.LTrimStr( (decimal)(A805PerQtdDias), 3, 0));
               }
               else
               {
                  A805PerQtdDias = (short)(context.localUtil.CToN( cgiGet( edtPerQtdDias_Internalname), ",", "."));
                  AssignAttri("", false, "A805PerQtdDias", StringUtil.LTrimStr( (decimal)(A805PerQtdDias), 3, 0));
               }
               A796PerDesObse = cgiGet( edtPerDesObse_Internalname);
               AssignAttri("", false, "A796PerDesObse", A796PerDesObse);
               A792PerDes1Men = cgiGet( edtPerDes1Men_Internalname);
               AssignAttri("", false, "A792PerDes1Men", A792PerDes1Men);
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hashed string is built from a fixed salt and the formatted read-only values.
               // Of the hidden fields read above, PerDesSemA, PrdDes, NpuDesNive, PerNomAbre and
               // PerNomComp are not in it, so a change to them is not caught here.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTMit007");
               forbiddenHiddens.Add("PerNroCcn", StringUtil.RTrim( context.localUtil.Format( A803PerNroCcn, "")));
               forbiddenHiddens.Add("PerCodEdit", context.localUtil.Format( (decimal)(A786PerCodEdit), "ZZZZ9"));
               forbiddenHiddens.Add("PerCodClas", StringUtil.RTrim( context.localUtil.Format( A785PerCodClas, "@!")));
               forbiddenHiddens.Add("PerNroIssn", StringUtil.RTrim( context.localUtil.Format( A804PerNroIssn, "")));
               forbiddenHiddens.Add("PerDes1Cam", StringUtil.RTrim( context.localUtil.Format( A791PerDes1Cam, "")));
               forbiddenHiddens.Add("PerDes2Cam", StringUtil.RTrim( context.localUtil.Format( A793PerDes2Cam, "")));
               forbiddenHiddens.Add("TipCod", StringUtil.RTrim( context.localUtil.Format( A267TipCod, "@!")));
               forbiddenHiddens.Add("PerCodIdio", StringUtil.RTrim( context.localUtil.Format( A787PerCodIdio, "@!")));
               forbiddenHiddens.Add("PerCodTipo", StringUtil.RTrim( context.localUtil.Format( A790PerCodTipo, "@!")));
               forbiddenHiddens.Add("PerIndCont", StringUtil.RTrim( context.localUtil.Format( A799PerIndCont, "")));
               forbiddenHiddens.Add("PerCodArea", StringUtil.RTrim( context.localUtil.Format( A784PerCodArea, "")));
               forbiddenHiddens.Add("PerCodPais", StringUtil.RTrim( context.localUtil.Format( A789PerCodPais, "")));
               forbiddenHiddens.Add("NpuCod", StringUtil.RTrim( context.localUtil.Format( A268NpuCod, "")));
               forbiddenHiddens.Add("PerDesSubT", StringUtil.RTrim( context.localUtil.Format( A798PerDesSubT, "")));
               forbiddenHiddens.Add("PerNomLoca", StringUtil.RTrim( context.localUtil.Format( A802PerNomLoca, "")));
               forbiddenHiddens.Add("PerDesRedu", StringUtil.RTrim( context.localUtil.Format( A797PerDesRedu, "")));
               forbiddenHiddens.Add("PerCodIndi", StringUtil.RTrim( context.localUtil.Format( A788PerCodIndi, "")));
               hsh = cgiGet( "hsh");
               // The hash check runs when the key is the one the page was rendered with, or the mode
               // is insert; it is skipped only when the key changed, as the hidden fields may then hold
               // the values loaded for the new key; the salt and every formatted field must match what
               // was hashed when the page was rendered, or valid posts are rejected.
               if ( ( ( A9PerNro == Z9PerNro ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a failed check the request stops with status 403 and a short HTML body, and
                  // the failing values are logged as JSON. AnyError is set and the method returns
                  // before standaloneNotModal, so no mode setup follows.
                  GXUtil.WriteLogError("tmit007:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403 .ToString();
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403 .ToString());
                  AnyError = 1;
                  return  ;
               }
               // Only a post that passes the hash check, or skips it, gets here.
               standaloneNotModal( ) ;
            }
            else
            {
               // For a non-POST request, standaloneNotModal runs first and then the first web
               // parameter picks the mode. "viewer" opens the record named by the next parameter
               // in display mode; any other value starts a blank insert.
               standaloneNotModal( ) ;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The key parameter is parsed with "." as the decimal point and cast to int.
                  // getEqualNoModal then loads that record.
                  A9PerNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  n9PerNro = false;
                  AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
                  getEqualNoModal( ) ;
                  // The mode is set to DSP again after the load and before
                  // disable_std_buttons_dsp. That method tests IsDsp to decide whether to hide
                  // bttBtn_enter2.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Insert mode goes straight to standaloneModal, with no record load and no
                  // buttons hidden.
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Only POSTs are handled here. _EventName holds a one-character type followed by the name,
      /// and only type "E" names that end in "." reach a handler.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Component Events for POST. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // For example, "EENTER." gives type "E" and leaves "ENTER.". The trailing "." is
               // then stripped to "ENTER", which calls btn_enter.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character of the remaining name.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // START and 'VOLTAR' call dynload_actions before their event routine;
                           // the button handlers do not. START reruns the same start routine that
                           // runs at page startup.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E124Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E134Q2 ();
                           // The quotes are part of the event name 'VOLTAR'. After E134Q2 runs,
                           // nKeyPressed is set to 3.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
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
                  // This is reached for every event type other than "M", matched or not. An
                  // unknown "E" name, or one without the trailing ".", still counts as handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // AfterTrn acts once per finished transaction because trnEnded is cleared first. In
         // insert mode, InitAll4Q144 clears the fields and the standalone setup runs a second time
         // on the cleared record.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll4Q144( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// This returns an empty string rather than describing the page.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // There is no content info: the method returns null.
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      protected void disable_std_buttons( )
      {
         // Only insert mode changes anything here: it disables bttApaga. Other modes leave the
         // button as it is.
         if ( IsIns( )  )
         {
            bttApaga_Enabled = 0;
            AssignProp("", false, bttApaga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttApaga_Enabled), 5, 0), true);
         }
      }

      protected void disable_std_buttons_dsp( )
      {
         // The client hides bttApaga, bttButton8, 9, 10 and 12, bttBtn_enter3 and bttBtn_get
         // through AssignProp.
         bttApaga_Visible = 0;
         AssignProp("", false, bttApaga_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttApaga_Visible), 5, 0), true);
         bttButton8_Visible = 0;
         AssignProp("", false, bttButton8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton8_Visible), 5, 0), true);
         bttButton9_Visible = 0;
         AssignProp("", false, bttButton9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton9_Visible), 5, 0), true);
         bttButton10_Visible = 0;
         AssignProp("", false, bttButton10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton10_Visible), 5, 0), true);
         bttButton12_Visible = 0;
         AssignProp("", false, bttButton12_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton12_Visible), 5, 0), true);
         bttBtn_enter3_Visible = 0;
         AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
         bttBtn_get_Visible = 0;
         AssignProp("", false, bttBtn_get_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_get_Visible), 5, 0), true);
         bttApaga_Visible = 0;
         AssignProp("", false, bttApaga_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttApaga_Visible), 5, 0), true);
         // bttBtn_enter2 is hidden only in display mode. DisableAttributes4Q144 then runs on every
         // call.
         if ( IsDsp( )  )
         {
            bttBtn_enter2_Visible = 0;
            AssignProp("", false, bttBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter2_Visible), 5, 0), true);
         }
         DisableAttributes4Q144( ) ;
      }

      protected void set_caption( )
      {
         // Messages are added only after a confirmed post with no errors. Delete mode gets
         // GXM_confdelete and any other mode GXM_mustconfirm, both added with type 0, where the
         // range errors above use 1.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption4Q0( )
      {
      }

      protected void E124Q2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute( "DIR0009", out  AV9UsuCodCorr) ;
         AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
         // Origin "L" disables bttBtn_enter3 and bttDepara, and any other origin enables them.
         // Both states are set explicitly each time, so a rerun through the START event can change
         // them.
         if ( StringUtil.StrCmp(AV12Origem, "L") == 0 )
         {
            bttBtn_enter3_Enabled = 0;
            AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
            bttDepara_Enabled = 0;
            AssignProp("", false, bttDepara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttDepara_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter3_Enabled = 1;
            AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
            bttDepara_Enabled = 1;
            AssignProp("", false, bttDepara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttDepara_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Outside origin "L" the return goes to talvinor001.aspx with "CATAL" as parameter; with origin
      /// "L" the page returns to its caller, passing the origin back, and returnInSub stops the
      /// rest of the routine.
      /// </summary>
      protected void E134Q2( )
      {
         /* 'Voltar' Routine */
         if ( StringUtil.StrCmp(AV12Origem, "L") != 0 )
         {
            CallWebObject(formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("CATAL")));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            context.setWebReturnParms(new Object[] {(String)AV12Origem});
            context.setWebReturnParmsMetadata(new Object[] {"AV12Origem"});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
         }
      }

      /// <summary>
      /// GX_JID 6 or 0 refreshes the snapshot of the stored fields: outside insert mode from row 0
      /// of the T004Q3 arrays, in insert mode from the current values. Other GX_JID values besides
      /// -6 change nothing.
      /// </summary>
      protected void ZM4Q144( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z269PerDesSemA = T004Q3_A269PerDesSemA[0];
               Z795PerDesLong = T004Q3_A795PerDesLong[0];
               Z794PerDesAbre = T004Q3_A794PerDesAbre[0];
               Z803PerNroCcn = T004Q3_A803PerNroCcn[0];
               Z786PerCodEdit = T004Q3_A786PerCodEdit[0];
               Z785PerCodClas = T004Q3_A785PerCodClas[0];
               Z805PerQtdDias = T004Q3_A805PerQtdDias[0];
               Z804PerNroIssn = T004Q3_A804PerNroIssn[0];
               Z792PerDes1Men = T004Q3_A792PerDes1Men[0];
               Z796PerDesObse = T004Q3_A796PerDesObse[0];
               Z791PerDes1Cam = T004Q3_A791PerDes1Cam[0];
               Z793PerDes2Cam = T004Q3_A793PerDes2Cam[0];
               Z267TipCod = T004Q3_A267TipCod[0];
               Z787PerCodIdio = T004Q3_A787PerCodIdio[0];
               Z790PerCodTipo = T004Q3_A790PerCodTipo[0];
               Z799PerIndCont = T004Q3_A799PerIndCont[0];
               Z784PerCodArea = T004Q3_A784PerCodArea[0];
               Z789PerCodPais = T004Q3_A789PerCodPais[0];
               Z798PerDesSubT = T004Q3_A798PerDesSubT[0];
               Z802PerNomLoca = T004Q3_A802PerNomLoca[0];
               Z797PerDesRedu = T004Q3_A797PerDesRedu[0];
               Z788PerCodIndi = T004Q3_A788PerCodIndi[0];
               Z266PrdCod = T004Q3_A266PrdCod[0];
               Z268NpuCod = T004Q3_A268NpuCod[0];
            }
            else
            {
               Z269PerDesSemA = A269PerDesSemA;
               Z795PerDesLong = A795PerDesLong;
               Z794PerDesAbre = A794PerDesAbre;
               Z803PerNroCcn = A803PerNroCcn;
               Z786PerCodEdit = A786PerCodEdit;
               Z785PerCodClas = A785PerCodClas;
               Z805PerQtdDias = A805PerQtdDias;
               Z804PerNroIssn = A804PerNroIssn;
               Z792PerDes1Men = A792PerDes1Men;
               Z796PerDesObse = A796PerDesObse;
               Z791PerDes1Cam = A791PerDes1Cam;
               Z793PerDes2Cam = A793PerDes2Cam;
               Z267TipCod = A267TipCod;
               Z787PerCodIdio = A787PerCodIdio;
               Z790PerCodTipo = A790PerCodTipo;
               Z799PerIndCont = A799PerIndCont;
               Z784PerCodArea = A784PerCodArea;
               Z789PerCodPais = A789PerCodPais;
               Z798PerDesSubT = A798PerDesSubT;
               Z802PerNomLoca = A802PerNomLoca;
               Z797PerDesRedu = A797PerDesRedu;
               Z788PerCodIndi = A788PerCodIndi;
               Z266PrdCod = A266PrdCod;
               Z268NpuCod = A268NpuCod;
            }
         }
         // GX_JID -6 copies every current value. This includes the key Z9PerNro and the four
         // description fields PerNomAbre, PerNomComp, NpuDesNive and PrdDes, which the other
         // branch leaves untouched.
         if ( GX_JID == -6 )
         {
            Z9PerNro = A9PerNro;
            Z269PerDesSemA = A269PerDesSemA;
            Z795PerDesLong = A795PerDesLong;
            Z794PerDesAbre = A794PerDesAbre;
            Z803PerNroCcn = A803PerNroCcn;
            Z786PerCodEdit = A786PerCodEdit;
            Z785PerCodClas = A785PerCodClas;
            Z805PerQtdDias = A805PerQtdDias;
            Z804PerNroIssn = A804PerNroIssn;
            Z792PerDes1Men = A792PerDes1Men;
            Z796PerDesObse = A796PerDesObse;
            Z791PerDes1Cam = A791PerDes1Cam;
            Z793PerDes2Cam = A793PerDes2Cam;
            Z267TipCod = A267TipCod;
            Z787PerCodIdio = A787PerCodIdio;
            Z790PerCodTipo = A790PerCodTipo;
            Z799PerIndCont = A799PerIndCont;
            Z784PerCodArea = A784PerCodArea;
            Z789PerCodPais = A789PerCodPais;
            Z798PerDesSubT = A798PerDesSubT;
            Z802PerNomLoca = A802PerNomLoca;
            Z797PerDesRedu = A797PerDesRedu;
            Z788PerCodIndi = A788PerCodIndi;
            Z266PrdCod = A266PrdCod;
            Z268NpuCod = A268NpuCod;
            Z800PerNomAbre = A800PerNomAbre;
            Z801PerNomComp = A801PerNomComp;
            Z711NpuDesNive = A711NpuDesNive;
            Z826PrdDes = A826PrdDes;
         }
      }

      protected void standaloneNotModal( )
      {
         // Gx_BScreen is set to 0 and sent to the client as a one-digit string. Both request paths
         // in standaloneStartupServer call this, the POST path only after the hash check, and
         // AfterTrn calls it too.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

   }

}
