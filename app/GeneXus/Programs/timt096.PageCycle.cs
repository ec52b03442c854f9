/*
 * Handles the request cycle of a transaction web form for one record keyed by A294RdoNroSequ and
 * A296RdiNroSequ, together with a grid (suffix 71) of detail rows. A full-ajax request runs
 * environment and transaction setup, then UserMain, Draw and the closing hidden fields. UserMain
 * runs the start event, which checks access. It then reads posted or URL values into the A, Z and
 * n fields and sets Gx_mode, adjusts the buttons, and dispatches the posted event name in Process.
 * Gx_mode, AnyError and IsConfirmed are shared by every step, and CONFIRM_5M161 uses them to
 * validate each grid row as an insert, update or delete.
 */
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Search;
using System;
using GeneXus;
using GeneXus.Http;
using GeneXus.Data;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class timt096 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Entry point for an ordinary request; drawing the form is left to the caller, unlike
      /// UserMainFullajax.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Environment and transaction setup must come before UserMain because startup reads the
      /// context and fills the fields. Draw runs after it so the rendered form shows the mode and
      /// button states that startup chose. The hidden fields are closed last.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// Server startup sets Gx_mode and the field values first. disable_std_buttons tests IsIns,
      /// so it needs the mode already set. Process then dispatches the posted event against values
      /// that have already been read.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( );
         Process();
      }

      /// <summary>
      /// The start event runs while wbGlbDoneStart is 0. On a POST this method reads the saved Z
      /// values, the flags, the mode and the grid row count, then the edited fields with range
      /// checks. On a GET it chooses display mode for a "viewer" call, with the keys taken from the
      /// URL, and insert mode otherwise.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E115M2 ();
         // Marks the start event as done before defaults are assigned.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Skips all reading when an error is already recorded, so the fields keep their defaults.
         if ( AnyError == 0 )
         {
            // Numeric posted values are parsed with context.localUtil.CToN, always with the same
            // "," and "." separator pair. A text that fails the range check below is not stored.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z294RdoNroSequ = (int)(context.localUtil.CToN( cgiGet( "Z294RdoNroSequ"), ",", "."));
               // The Z fields hold the record's earlier state, which is carried across the post in
               // hidden fields. ZM5M160 fills them from the database or from the current values.
               Z296RdiNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z296RdiNroSequ"), ",", "."));
               Z1088RdiNroTomb = (int)(context.localUtil.CToN( cgiGet( "Z1088RdiNroTomb"), ",", "."));
               // An n flag marks a value as null. A number is null when it is 0, and a string is
               // null when it is blank after right-trimming; for example "   " trims to "" and
               // becomes null.
               n1088RdiNroTomb = ((0==A1088RdiNroTomb) ? true : false);
               Z1089RdiInd1 = cgiGet( "Z1089RdiInd1");
               n1089RdiInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1089RdiInd1)) ? true : false);
               Z1090RdiCampo1L = cgiGet( "Z1090RdiCampo1L");
               n1090RdiCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1090RdiCampo1L)) ? true : false);
               // IsConfirmed is carried across the post so set_caption can tell whether the user
               // has already confirmed.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // Number of grid rows the client posted. CONFIRM_5M161 uses it as the loop bound.
               nRC_GXsfl_71 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_71"), ",", "."));
               // Read from a hidden field rather than from an edit control.
               A1267RicQtdCont = (short)(context.localUtil.CToN( cgiGet( "RICQTDCONT"), ",", "."));
               /* Read variables values. */
               A294RdoNroSequ = (int)(context.localUtil.CToN( cgiGet( edtRdoNroSequ_Internalname), ",", "."));
               AssignAttri("", false, "A294RdoNroSequ", StringUtil.LTrimStr( (decimal)(A294RdoNroSequ), 6, 0));
               // Accepts only 0 through 9999, which matches the 4-digit display used below. For
               // example, "12000" adds a bad-number message on RDINROSEQU, sets AnyError and
               // focus, and stores 0 instead of the text.
               if ( ( context.localUtil.CToN( cgiGet( edtRdiNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRdiNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RDINROSEQU");
                  AnyError = 1;
                  GX_FocusControl = edtRdiNroSequ_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A296RdiNroSequ = 0;
                  AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
               }
               else
               {
                  A296RdiNroSequ = (short)(context.localUtil.CToN( cgiGet( edtRdiNroSequ_Internalname), ",", "."));
                  AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
               }
               // Same check with the range 0 through 999999999, which still fits in an int. On
               // failure the field is set to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtRdiNroTomb_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRdiNroTomb_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RDINROTOMB");
                  AnyError = 1;
                  GX_FocusControl = edtRdiNroTomb_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1088RdiNroTomb = 0;
                  n1088RdiNroTomb = false;
                  AssignAttri("", false, "A1088RdiNroTomb", StringUtil.LTrimStr( (decimal)(A1088RdiNroTomb), 9, 0));
               }
               else
               {
                  A1088RdiNroTomb = (int)(context.localUtil.CToN( cgiGet( edtRdiNroTomb_Internalname), ",", "."));
                  n1088RdiNroTomb = false;
                  AssignAttri("", false, "A1088RdiNroTomb", StringUtil.LTrimStr( (decimal)(A1088RdiNroTomb), 9, 0));
               }
               // Recomputed after both branches, so a rejected value or an entered 0 both end up
               // null.
               n1088RdiNroTomb = ((0==A1088RdiNroTomb) ? true : false);
               // Text fields are taken as posted; the null flag is set false and then recomputed,
               // so a blank entry becomes null.
               A1089RdiInd1 = cgiGet( edtRdiInd1_Internalname);
               n1089RdiInd1 = false;
               AssignAttri("", false, "A1089RdiInd1", A1089RdiInd1);
               n1089RdiInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1089RdiInd1)) ? true : false);
               // Read without a range check. OnLoadActions5M160 and CheckExtendedTable5M160
               // overwrite it with the value computed by retornaquantidadedoada.
               A1266RdiQtdDoad = (short)(context.localUtil.CToN( cgiGet( edtRdiQtdDoad_Internalname), ",", "."));
               AssignAttri("", false, "A1266RdiQtdDoad", StringUtil.LTrimStr( (decimal)(A1266RdiQtdDoad), 4, 0));
               A1090RdiCampo1L = cgiGet( edtRdiCampo1L_Internalname);
               n1090RdiCampo1L = false;
               AssignAttri("", false, "A1090RdiCampo1L", A1090RdiCampo1L);
               n1090RdiCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1090RdiCampo1L)) ? true : false);
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // Runs after the posted key is read, so the existence check uses the submitted
               // A294RdoNroSequ.
               standaloneNotModal( ) ;
            }
            else
            {
               // Runs before any URL parameter is read, so it checks whatever A294RdoNroSequ holds
               // at this point.
               standaloneNotModal( ) ;
               // For a "viewer" call, the next two URL parameters are parsed in order as
               // A294RdoNroSequ and then A296RdiNroSequ, and the record is loaded.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A294RdoNroSequ = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A294RdoNroSequ", StringUtil.LTrimStr( (decimal)(A294RdoNroSequ), 6, 0));
                  A296RdiNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
                  getEqualNoModal( ) ;
                  // Display mode is assigned again after the load, so the button hiding and
                  // standaloneModal that follow see DSP.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Any other GET opens an empty form in insert mode.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// A posted event name is a type letter, then a name, then a trailing "." for standard
      /// events. For example, "EENTER." gives type "E", then "ENTER." ends in ".", and the dot is
      /// stripped to leave "ENTER", which runs btn_enter.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                     {
                        context.wbHandled = 1;
                        // Dynamic actions are loaded before the start event is run again.
                        dynload_actions( ) ;
                        /* Execute user event: Start */
                        E115M2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Enter Routine */
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        context.wbHandled = 1;
                        /* First Routine */
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Previous Routine */
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Next Routine */
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Last Routine */
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        context.wbHandled = 1;
                        /* 'Select' button event (Outside). */
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Delete Routine */
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        context.wbHandled = 1;
                        AfterKeyLoadScreen( ) ;
                     }
                  }
                  else
                  {
                     // A name without the trailing dot has its last four characters split off as
                     // the type, and no routine is dispatched for it.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  }
               }
               // Any non-empty event is marked handled, even one that matches no branch.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Acts only once trnEnded is 1 and resets it so the work happens a single time. In insert
      /// mode the fields are cleared and both standalone steps run again, leaving the form ready
      /// for the next new record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll5M160( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// The text form of this handler is empty.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// This handler provides no content info.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// In insert mode each of the three delete controls is disabled, and the client is sent "0"
      /// for Enabled.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( )  )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( IsIns( )  )
         {
            imgBtn_delete2_separator_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
         }
         if ( IsIns( )  )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Used for viewer calls. Hides the navigation, select and delete controls (the delete ones
      /// are hidden twice), hides enter only when the mode is DSP, and then disables the attribute
      /// fields.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         if ( IsDsp( ) )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         DisableAttributes5M160( ) ;
      }

      /// <summary>
      /// Adds a message only after a confirmation that raised no error: the delete-confirmation
      /// text in delete mode, otherwise the must-confirm text.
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

      /// <summary>
      /// Checks every posted grid row. Rows that neither exist nor are modified are skipped. A new
      /// row is validated as an insert if its key is not in the table, and otherwise reports a
      /// duplicate key. An existing row is validated as a delete when it is marked deleted, or as
      /// an update when it is modified; if it is no longer in the table it reports that the record
      /// was deleted.
      /// </summary>
      protected void CONFIRM_5M161( )
      {
         nGXsfl_71_idx = 0;
         // The index is not advanced in this loop body, so the loop relies on ReadRow5M161 moving
         // it forward.
         while ( nGXsfl_71_idx < nRC_GXsfl_71 )
         {
            ReadRow5M161( ) ;
            if ( ( nRcdExists_161 != 0 ) || ( nIsMod_161 != 0 ) )
            {
               GetKey5M161( ) ;
               if ( ( nRcdExists_161 == 0 ) && ( nRcdDeleted_161 == 0 ) )
               {
                  if ( RcdFound161 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate5M161( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable5M161( ) ;
                        CloseExtendedTableCursors5M161( ) ;
                        if ( AnyError == 0 )
                        {
                           // Set by any row that passes validation, so one valid row is enough to
                           // mark the form confirmed.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The control name carries the row suffix so the error points at that row's
                     // key cell.
                     GXCCtl = "RICCODCAMP_" + sGXsfl_71_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtRicCodCamp_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound161 != 0 )
                  {
                     if ( nRcdDeleted_161 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey5M161( ) ;
                        Load5M161( ) ;
                        BeforeValidate5M161( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls5M161( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_161 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate5M161( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable5M161( ) ;
                              CloseExtendedTableCursors5M161( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_161 == 0 )
                     {
                        GXCCtl = "RICCODCAMP_" + sGXsfl_71_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtRicCodCamp_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values, Z values and state flags back into the post under
            // row-suffixed names, so the grid keeps them when it is drawn again.
            ChangePostValue( edtRicCodCamp_Internalname, StringUtil.RTrim( A297RicCodCamp)) ;
            ChangePostValue( edtRicValCont_Internalname, A1091RicValCont) ;
            ChangePostValue( edtRicCampo1L_Internalname, StringUtil.RTrim( A1092RicCampo1L)) ;
            ChangePostValue( edtRicInd1_Internalname, StringUtil.RTrim( A1093RicInd1)) ;
            ChangePostValue( "ZT_Z297RicCodCamp_"+sGXsfl_71_idx, StringUtil.RTrim( Z297RicCodCamp)) ;
            ChangePostValue( "ZT_Z1091RicValCont_"+sGXsfl_71_idx, Z1091RicValCont) ;
            ChangePostValue( "ZT_Z1092RicCampo1L_"+sGXsfl_71_idx, StringUtil.RTrim( Z1092RicCampo1L)) ;
            ChangePostValue( "ZT_Z1093RicInd1_"+sGXsfl_71_idx, StringUtil.RTrim( Z1093RicInd1)) ;
            ChangePostValue( "nRcdDeleted_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_161), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_161), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_161), 4, 0, ",", "")));
            if ( nIsMod_161 != 0 )
            {
               // The Enabled states are written back only for modified rows.
               ChangePostValue( "RICCODCAMP_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicCodCamp_Enabled), 5, 0, ".", "")));
               ChangePostValue( "RICVALCONT_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicValCont_Enabled), 5, 0, ".", "")));
               ChangePostValue( "RICCAMPO1L_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicCampo1L_Enabled), 5, 0, ".", "")));
               ChangePostValue( "RICIND1_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicInd1_Enabled), 5, 0, ".", "")));
            }
         }
      }

      protected void ResetCaption5M0( )
      {
      }

      /// <summary>
      /// Start event. Calls validaacessoaodireito with "DIR0007" and receives an operator code. A
      /// blank code means access is refused.
      /// </summary>
      protected void E115M2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0007", out  AV8UsuCodCorr) ;
         AssignAttri("", false, "AV8UsuCodCorr", AV8UsuCodCorr);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UsuCodCorr)) )
         {
            // Users refused the right (no operator code returned) are sent to the notice page with two
            // URL-encoded parameters, "O" and the no-permission message, joined by a comma. Both
            // parts go through UrlEncode so the accented text survives the query string.
            CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim("Sem permissão de acesso")));
            // Disables the form and returns A294RdoNroSequ as the return parameter. returnInSub
            // and nUserReturn tell the caller to stop normal processing.
            context.wjLocDisableFrm = 1;
            context.setWebReturnParms(new Object[] {(int)A294RdoNroSequ});
            context.setWebReturnParmsMetadata(new Object[] {"A294RdoNroSequ"});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// For JID 3 or 0, outside insert mode the Z values come from the first row of cursor T005M5;
      /// in insert mode they copy the current values. For JID -3, all fields including both keys
      /// are copied from the current values; Load5M160 uses this right after a fetch.
      /// </summary>
      protected void ZM5M160( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1088RdiNroTomb = T005M5_A1088RdiNroTomb[0];
               Z1089RdiInd1 = T005M5_A1089RdiInd1[0];
               Z1090RdiCampo1L = T005M5_A1090RdiCampo1L[0];
            }
            else
            {
               Z1088RdiNroTomb = A1088RdiNroTomb;
               Z1089RdiInd1 = A1089RdiInd1;
               Z1090RdiCampo1L = A1090RdiCampo1L;
            }
         }
         if ( GX_JID == -3 )
         {
            Z296RdiNroSequ = A296RdiNroSequ;
            Z1088RdiNroTomb = A1088RdiNroTomb;
            Z1089RdiInd1 = A1089RdiInd1;
            Z1090RdiCampo1L = A1090RdiCampo1L;
            Z294RdoNroSequ = A294RdoNroSequ;
         }
      }

      /// <summary>
      /// Checks that the header record for A294RdoNroSequ exists. Status 101 is what the cursors
      /// here report when no row is found, and in that case a foreign-key message is added and
      /// AnyError is set. The cursor is always closed.
      /// </summary>
      protected void standaloneNotModal( )
      {
         pr_default.execute(4, new Object[] {A294RdoNroSequ});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Registro de doações'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Delete is enabled in every mode except INS, and enter in every mode except DSP.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Fetches the record by both keys and copies its fields and null flags, then snapshots them
      /// into Z. RcdFound160 is not reset when nothing is found. OnLoadActions5M160 runs in either
      /// case, so A1266RdiQtdDoad is always recomputed.
      /// </summary>
      protected void Load5M160( )
      {
         /* Using cursor T005M7 */
         pr_default.execute(5, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound160 = 1;
            A1088RdiNroTomb = T005M7_A1088RdiNroTomb[0];
            AssignAttri("", false, "A1088RdiNroTomb", StringUtil.LTrimStr( (decimal)(A1088RdiNroTomb), 9, 0));
            n1088RdiNroTomb = T005M7_n1088RdiNroTomb[0];
            A1089RdiInd1 = T005M7_A1089RdiInd1[0];
            AssignAttri("", false, "A1089RdiInd1", A1089RdiInd1);
            n1089RdiInd1 = T005M7_n1089RdiInd1[0];
            A1090RdiCampo1L = T005M7_A1090RdiCampo1L[0];
            AssignAttri("", false, "A1090RdiCampo1L", A1090RdiCampo1L);
            n1090RdiCampo1L = T005M7_n1090RdiCampo1L[0];
            ZM5M160( -3) ;
         }
         pr_default.close(5);
         OnLoadActions5M160( ) ;
      }

      /// <summary>
      /// The quantity is always derived by retornaquantidadedoada from the two keys and is never
      /// taken from input.
      /// </summary>
      protected void OnLoadActions5M160( )
      {
         GXt_int1 = A1266RdiQtdDoad;
         new retornaquantidadedoada(context ).execute(  A294RdoNroSequ,  A296RdiNroSequ, out  GXt_int1) ;
         A1266RdiQtdDoad = GXt_int1;
         AssignAttri("", false, "A1266RdiQtdDoad", StringUtil.LTrimStr( (decimal)(A1266RdiQtdDoad), 4, 0));
      }

      /// <summary>
      /// Sets Gx_BScreen and refreshes the mode-dependent buttons, marking the record dirty around
      /// that step, then recomputes the derived quantity in the same way as the load.
      /// </summary>
      protected void CheckExtendedTable5M160( )
      {
         nIsDirty_160 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         nIsDirty_160 = 1;
         GXt_int1 = A1266RdiQtdDoad;
         new retornaquantidadedoada(context ).execute(  A294RdoNroSequ,  A296RdiNroSequ, out  GXt_int1) ;
         A1266RdiQtdDoad = GXt_int1;
         AssignAttri("", false, "A1266RdiQtdDoad", StringUtil.LTrimStr( (decimal)(A1266RdiQtdDoad), 4, 0));
      }

      protected void CloseExtendedTableCursors5M160( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only: cursor 6 is used to set RcdFound160 to 1 or 0 without copying any
      /// field.
      /// </summary>
      protected void GetKey5M160( )
      {
         /* Using cursor T005M8 */
         pr_default.execute(6, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound160 = 1;
         }
         else
         {
            RcdFound160 = 0;
         }
         pr_default.close(6);
      }
   }
}
