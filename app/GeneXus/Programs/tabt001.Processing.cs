/*
 * Runs one request of the document-type edit screen over table T0001. A first GET opens either an
 * empty form in insert mode or, with "viewer" and a code, a read-only form. A POST reads every
 * field back, together with the Z* values the page carried as loaded. UserMain then sends the
 * posted event to storing, deleting, fetching or browsing by code, and DrawControls writes the
 * form. The read methods fill the shared A* and Z* fields and set RcdFound1, the button handlers
 * compare A1TidCod with Z1TidCod, and standaloneModal derives button states from Gx_mode, so it
 * must run once the mode is final.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of the document-type (T0001) screen that its pieces call but do not hold: the
   /// request cycle (UserMain with the posted values and events), reading a type (by key, next and
   /// previous), the values as read for the concurrency check, and the form. Cursor numbers are
   /// those of tabt001__default.
   /// </summary>
   public partial class tabt001 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Order matters. standaloneStartupServer fixes Gx_mode and the A* and Z* values first,
      /// disable_std_buttons reads that mode, and Process then acts on the posted event. On a GET,
      /// Process returns at once, so only the startup work runs.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post carries the fields and the values as loaded (Z*); a first request opens a type
      /// read-only ("viewer", then its code) or an empty form in insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // A POST is a round trip of this form, so everything the page sent is read back. Any
         // other request method is handled as a first request.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The code is upper-cased on every post, so a typed "ab1" leads to the same lookups,
            // inserts and comparisons with Z1TidCod as "AB1".
            A1TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
            A942TidDes = cgiGet( edtTidDes_Internalname);
            A944TidIndForm = cgiGet( edtTidIndForm_Internalname);
            // For radio and combo controls the posted value goes both to the control, so it
            // redraws with that choice, and to the attribute that is stored.
            radTidIndNroT.CurrentValue = cgiGet( radTidIndNroT_Internalname);
            A946TidIndNroT = cgiGet( radTidIndNroT_Internalname);
            // Number rejects out-of-range input. 9999999999.99 is the largest value with ten
            // integer digits and two decimals. A typed 10000 days fails the 9999 limit, becomes 0
            // and marks TIDQTDDIAS in error. Because 9999 fits a short, the casts below cannot
            // overflow.
            A953TidValDiaA = Number( edtTidValDiaA_Internalname, "TIDVALDIAA", 9999999999.99m);
            A948TidQtdDias = (short)(Number( edtTidQtdDias_Internalname, "TIDQTDDIAS", 9999));
            cmbTidCampo1L.CurrentValue = cgiGet( cmbTidCampo1L_Internalname);
            A936TidCampo1L = cgiGet( cmbTidCampo1L_Internalname);
            A939TidCodDici = cgiGet( edtTidCodDici_Internalname);
            A952TidValConf = cgiGet( edtTidValConf_Internalname);
            cmbTidCodNive.CurrentValue = cgiGet( cmbTidCodNive_Internalname);
            A941TidCodNive = cgiGet( cmbTidCodNive_Internalname);
            cmbTidCodMate.CurrentValue = cgiGet( cmbTidCodMate_Internalname);
            A940TidCodMate = cgiGet( cmbTidCodMate_Internalname);
            cmbTidIndModo.CurrentValue = cgiGet( cmbTidIndModo_Internalname);
            A945TidIndModo = cgiGet( cmbTidIndModo_Internalname);
            cmbTidTipExte.CurrentValue = cgiGet( cmbTidTipExte_Internalname);
            A950TidTipExte = cgiGet( cmbTidTipExte_Internalname);
            A951TidTxtEtqL = cgiGet( edtTidTxtEtqL_Internalname);
            A937TidCampo2L = cgiGet( edtTidCampo2L_Internalname);
            cmbTidIndRecu.CurrentValue = cgiGet( cmbTidIndRecu_Internalname);
            A947TidIndRecu = cgiGet( cmbTidIndRecu_Internalname);
            cmbTidIndAnot.CurrentValue = cgiGet( cmbTidIndAnot_Internalname);
            A943TidIndAnot = cgiGet( cmbTidIndAnot_Internalname);
            A938TidCodArti = cgiGet( edtTidCodArti_Internalname);
            A949TidQtdRese = (short)(Number( edtTidQtdRese_Internalname, "TIDQTDRESE", 9999));
            A954TidValHora = Number( edtTidValHora_Internalname, "TIDVALHORA", 9999999999.99m);
            // The Z* hidden fields bring back the values as loaded. btn_enter and btn_delete
            // compare Z1TidCod with the typed code to spot a code edited after reading. These
            // numbers are parsed without the range check Number applies.
            Z1TidCod = cgiGet( "Z1TidCod");
            Z942TidDes = cgiGet( "Z942TidDes");
            Z944TidIndForm = cgiGet( "Z944TidIndForm");
            Z946TidIndNroT = cgiGet( "Z946TidIndNroT");
            Z953TidValDiaA = context.localUtil.CToN( cgiGet( "Z953TidValDiaA"), ",", ".");
            Z948TidQtdDias = (short)(context.localUtil.CToN( cgiGet( "Z948TidQtdDias"), ",", "."));
            Z936TidCampo1L = cgiGet( "Z936TidCampo1L");
            Z939TidCodDici = cgiGet( "Z939TidCodDici");
            Z952TidValConf = cgiGet( "Z952TidValConf");
            Z941TidCodNive = cgiGet( "Z941TidCodNive");
            Z940TidCodMate = cgiGet( "Z940TidCodMate");
            Z945TidIndModo = cgiGet( "Z945TidIndModo");
            Z950TidTipExte = cgiGet( "Z950TidTipExte");
            Z951TidTxtEtqL = cgiGet( "Z951TidTxtEtqL");
            Z937TidCampo2L = cgiGet( "Z937TidCampo2L");
            Z947TidIndRecu = cgiGet( "Z947TidIndRecu");
            Z943TidIndAnot = cgiGet( "Z943TidIndAnot");
            Z938TidCodArti = cgiGet( "Z938TidCodArti");
            Z949TidQtdRese = (short)(context.localUtil.CToN( cgiGet( "Z949TidQtdRese"), ",", "."));
            Z954TidValHora = context.localUtil.CToN( cgiGet( "Z954TidValHora"), ",", ".");
            // The key is never bound as SQL NULL from this form, because setParameters binds NULL
            // only when this flag is true.
            n1TidCod = false;
            // IsConfirmed comes back from the page and is tested by set_caption together with
            // AnyError.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            Gx_mode = cgiGet( "vMODE");
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // gxfirstwebparm is the first request parameter. After "viewer", GetNextPar supplies
            // the code to show.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               A1TidCod = GetNextPar( );
               n1TidCod = false;
               // getEqualNoModal reads the code and chooses INS or UPD, so DSP is forced again
               // afterwards. An unknown code therefore still opens in display mode, with RcdFound1
               // at 0.
               getEqualNoModal( ) ;
               Gx_mode = "DSP";
               // Hides every browse and action button and disables every field. standaloneModal
               // then sets the enable flags for display mode.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Without a viewer parameter the form starts empty in insert mode, where
               // standaloneModal turns Get and Delete off.
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>A posted number within 0..max, else 0 with the bad-number message on its field.</summary>
      decimal Number( string ctrl, string field, decimal max )
      {
         decimal v = context.localUtil.CToN( cgiGet( ctrl), ",", ".");
         // Both negative and too-large input are refused. The field gets focus, AnyError is
         // raised, and 0 is returned, so the attribute never holds an out-of-range value.
         if ( ( v < 0 ) || ( v > max ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            return 0;
         }
         return v;
      }

      /// <summary>The posted event ("E" + name + "."), dispatched to its button.</summary>
      protected void Process( )
      {
         // Only a POST carries an event, so a GET dispatches nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // An empty event name means a plain submit: wbHandled stays unset and no handler runs.
         if ( StringUtil.Len( sEvt) == 0 )
         {
            return;
         }
         // wbHandled is set before the format check, so a name of the wrong shape still counts as
         // handled even though no branch below runs.
         context.wbHandled = 1;
         // Splits off the type letter. For "ENEXT.", sEvtType is "E" and sEvt becomes "NEXT.";
         // once the trailing dot is cut, sEvt is "NEXT". Any other letter, or a missing dot, ends
         // processing.
         sEvtType = StringUtil.Left( sEvt, 1);
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( ( StringUtil.StrCmp(sEvtType, "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         // These names match the event strings the buttons in DrawControls send, for example
         // "EDELETE." for the Eliminar button.
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            getEqualNoModal( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 || StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
         {
            if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               move_next( ) ;
            }
            else
            {
               move_previous( ) ;
            }
            // When there is no neighbouring code, A1TidCod is left as it was. After the message,
            // the current type is simply read again below.
            if ( RcdFound1 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            // Browsing always ends in update mode on the code reached, which getByPrimaryKey reads
            // in full.
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 || StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            // The loop treats RcdFound1 and A1TidCod as the scan's current row. For FIRST the loop
            // does not run, so the first scanned code is the one read below.
            ScanStart011( ) ;
            // LAST walks the whole scan, remembering the code before each step. With codes A, B
            // and C, last holds C when ScanNext011 finds nothing, so C is put back and RcdFound1
            // is restored to 1 for the read below.
            while ( ( RcdFound1 != 0 ) && ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
            {
               string last = A1TidCod;
               ScanNext011( ) ;
               if ( RcdFound1 == 0 )
               {
                  A1TidCod = last;
                  RcdFound1 = 1;
                  break;
               }
            }
            // The scan is ended on every path before the read. If it yielded no row, the loop is
            // skipped and whatever A1TidCod it left is passed to getByPrimaryKey.
            ScanEnd011( ) ;
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// Stores the form: a new code is inserted, the code read before is updated (or deleted in
      /// delete mode); a code changed after reading must be read again first.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey011 only tests whether the typed code is stored. The branches below combine that
         // answer with the mode and with Z1TidCod, the code as read.
         GetKey011( ) ;
         if ( RcdFound1 == 1 )
         {
            // Insert mode with a code that is already stored is a duplicate key, and nothing is
            // written.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "TIDCOD");
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else if ( StringUtil.StrCmp(A1TidCod, Z1TidCod) != 0 )
            {
               A1TidCod = Z1TidCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TIDCOD");
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
            }
            else
            {
               // Any other mode with an unchanged, stored code becomes an update, and the mode is
               // fixed to UPD for the rest of the request.
               Gx_mode = "UPD";
               Update011( ) ;
            }
         }
         else if ( ( StringUtil.StrCmp(A1TidCod, Z1TidCod) == 0 ) && IsUpd( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         else
         {
            // Every other missing code is inserted. This includes a new code typed while the form
            // was in update mode.
            Gx_mode = "INS";
            Insert011( ) ;
         }
         // AfterTrn runs on every path, including errors, but acts only when trnEnded is 1.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the type that was read, and refuses when the code in the field was changed since.
      /// On any error the form stays in update mode, so the user can correct the code and retry.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A1TidCod, Z1TidCod) != 0 )
         {
            A1TidCod = Z1TidCod;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
      }

      /// <summary>After a stored change the form is read again; after an insert it is cleared for the next one.</summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // trnEnded is reset first, so the refresh happens once for each stored change.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the form is cleared for a new type, and the modal flags are
            // recomputed for the empty form.
            if ( IsIns( ) )
            {
               InitAll011( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Keeps the type as read (1 and 0: the stored row outside insert mode, else the input) or as loaded (-1).</summary>
      protected void ZM011( short GX_JID )
      {
         // Cases 1 and 0 never touch Z1TidCod; only case -1 copies the key.
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, case 1 copies from the T00013 buffers. getByPrimaryKey fills
            // these buffers before calling it, so the A* fields may still hold the posted input.
            if ( ! IsIns( ) && ( GX_JID == 1 ) )
            {
               Z942TidDes = T00013_A942TidDes[0];
               Z944TidIndForm = T00013_A944TidIndForm[0];
               Z946TidIndNroT = T00013_A946TidIndNroT[0];
               Z953TidValDiaA = T00013_A953TidValDiaA[0];
               Z948TidQtdDias = T00013_A948TidQtdDias[0];
               Z936TidCampo1L = T00013_A936TidCampo1L[0];
               Z939TidCodDici = T00013_A939TidCodDici[0];
               Z952TidValConf = T00013_A952TidValConf[0];
               Z941TidCodNive = T00013_A941TidCodNive[0];
               Z940TidCodMate = T00013_A940TidCodMate[0];
               Z945TidIndModo = T00013_A945TidIndModo[0];
               Z950TidTipExte = T00013_A950TidTipExte[0];
               Z951TidTxtEtqL = T00013_A951TidTxtEtqL[0];
               Z937TidCampo2L = T00013_A937TidCampo2L[0];
               Z947TidIndRecu = T00013_A947TidIndRecu[0];
               Z943TidIndAnot = T00013_A943TidIndAnot[0];
               Z938TidCodArti = T00013_A938TidCodArti[0];
               Z949TidQtdRese = T00013_A949TidQtdRese[0];
               Z954TidValHora = T00013_A954TidValHora[0];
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
            }
         }
         // Case -1 follows Load011. Every attribute, the key included, becomes the as-loaded value
         // kept in Z*.
         if ( GX_JID == -1 )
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
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>Get needs a stored code (not insert mode), Delete too; Confirm and Check are off when only displaying.</summary>
      protected void standaloneModal( )
      {
         // The resulting states are: INS turns Get and Delete off and Confirm and Check on; DSP
         // turns Get and Delete on and Confirm and Check off; any other mode, such as UPD, turns
         // all four on.
         bttBtn_get_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_delete_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_enter_Enabled = IsDsp( ) ? 0 : 1;
         bttBtn_check_Enabled = IsDsp( ) ? 0 : 1;
      }

      /// <summary>Reads the type and keeps it as loaded.</summary>
      protected void Load011( )
      {
         /* Using cursor T00014 */
         pr_default.execute(2, new Object[] {n1TidCod, A1TidCod});
         // Status 101 is how a read reports no row, as every cursor check here treats it. When
         // there is no row, RcdFound1 and the fields are left unchanged.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound1 = 1;
            A942TidDes = T00014_A942TidDes[0];
            A944TidIndForm = T00014_A944TidIndForm[0];
            A946TidIndNroT = T00014_A946TidIndNroT[0];
            A953TidValDiaA = T00014_A953TidValDiaA[0];
            A948TidQtdDias = T00014_A948TidQtdDias[0];
            A936TidCampo1L = T00014_A936TidCampo1L[0];
            A939TidCodDici = T00014_A939TidCodDici[0];
            A952TidValConf = T00014_A952TidValConf[0];
            A941TidCodNive = T00014_A941TidCodNive[0];
            A940TidCodMate = T00014_A940TidCodMate[0];
            A945TidIndModo = T00014_A945TidIndModo[0];
            A950TidTipExte = T00014_A950TidTipExte[0];
            A951TidTxtEtqL = T00014_A951TidTxtEtqL[0];
            A937TidCampo2L = T00014_A937TidCampo2L[0];
            A947TidIndRecu = T00014_A947TidIndRecu[0];
            A943TidIndAnot = T00014_A943TidIndAnot[0];
            A938TidCodArti = T00014_A938TidCodArti[0];
            A949TidQtdRese = T00014_A949TidQtdRese[0];
            A954TidValHora = T00014_A954TidValHora[0];
            // Makes the Z* copy match what was just read, key included.
            ZM011( -1) ;
         }
         pr_default.close(2);
      }

      /// <summary>The type has no foreign keys: only the mode's buttons are set.</summary>
      protected void CheckExtendedTable011( )
      {
         // Clears nIsDirty_1 and sets Gx_BScreen before recomputing the button flags for the
         // current mode.
         nIsDirty_1 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors011( )
      {
      }

      protected void ResetCaption010( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>Sets RcdFound1 by whether the code is stored (T00015).</summary>
      protected void GetKey011( )
      {
         /* Using cursor T00015 */
         pr_default.execute(3, new Object[] {n1TidCod, A1TidCod});
         // Only presence is checked; no column is copied from cursor 3 into the attributes.
         RcdFound1 = (short)(( (pr_default.getStatus(3) != 101) ) ? 1 : 0);
         pr_default.close(3);
      }

      /// <summary>Reads the type by its code (T00013); without one the fields are cleared.</summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00013 */
         pr_default.execute(1, new Object[] {n1TidCod, A1TidCod});
         // ZM011(1) runs before the A* fields are overwritten. It copies straight from the same
         // buffers, so the order does not lose the stored values.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM011( 1) ;
            RcdFound1 = 1;
            A1TidCod = T00013_A1TidCod[0];
            A942TidDes = T00013_A942TidDes[0];
            A944TidIndForm = T00013_A944TidIndForm[0];
            A946TidIndNroT = T00013_A946TidIndNroT[0];
            A953TidValDiaA = T00013_A953TidValDiaA[0];
            A948TidQtdDias = T00013_A948TidQtdDias[0];
            A936TidCampo1L = T00013_A936TidCampo1L[0];
            A939TidCodDici = T00013_A939TidCodDici[0];
            A952TidValConf = T00013_A952TidValConf[0];
            A941TidCodNive = T00013_A941TidCodNive[0];
            A940TidCodMate = T00013_A940TidCodMate[0];
            A945TidIndModo = T00013_A945TidIndModo[0];
            A950TidTipExte = T00013_A950TidTipExte[0];
            A951TidTxtEtqL = T00013_A951TidTxtEtqL[0];
            A937TidCampo2L = T00013_A937TidCampo2L[0];
            A947TidIndRecu = T00013_A947TidIndRecu[0];
            A943TidIndAnot = T00013_A943TidIndAnot[0];
            A938TidCodArti = T00013_A938TidCodArti[0];
            A949TidQtdRese = T00013_A949TidQtdRese[0];
            A954TidValHora = T00013_A954TidValHora[0];
            // Z1TidCod is set from the stored code. btn_enter and btn_delete later compare it with
            // the typed one.
            Z1TidCod = A1TidCod;
            // The mode switches to DSP only for standaloneModal and is then restored. The buttons
            // therefore end as in display mode (Get and Delete on, Confirm and Check off) while
            // Gx_mode keeps its earlier value.
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            // Load011 reads the same row again through cursor 2, and ZM011(-1) then refreshes the
            // whole Z* copy.
            Load011( ) ;
            Gx_mode = sMode1;
         }
         else
         {
            RcdFound1 = 0;
            // With no row, InitializeNonKey011 is called, RcdFound1 is 0, and A1TidCod is not
            // touched here, so the typed code stays in the form.
            InitializeNonKey011( ) ;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode1;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Reads the typed code and chooses the mode from whether it exists. An unknown code such as
      /// ZZZ leaves insert mode with RcdFound1 at 0; a stored code opens in update mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey011( ) ;
         Gx_mode = ( RcdFound1 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>The code after the current one (T00016); RcdFound1 tells whether there is one.</summary>
      protected void move_next( )
      {
         RcdFound1 = 0;
         /* Using cursor T00016 */
         pr_default.execute(4, new Object[] {n1TidCod, A1TidCod});
         // Cursor 4 already asks for the smallest code above the current one, and the compare
         // repeats that rule, so RcdFound1 is 1 only for a strictly greater code. Example: with
         // codes A, C and F, current C gives F, and current F finds nothing, leaving A1TidCod at
         // F.
         if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T00016_A1TidCod[0], A1TidCod) > 0 ) )
         {
            A1TidCod = T00016_A1TidCod[0];
            RcdFound1 = 1;
         }
         pr_default.close(4);
      }

      /// <summary>The code before the current one (T00017).</summary>
      protected void move_previous( )
      {
         RcdFound1 = 0;
         /* Using cursor T00017 */
         pr_default.execute(5, new Object[] {n1TidCod, A1TidCod});
         // This mirrors move_next for the largest code below the current one. With codes A, C and
         // F, current C gives A, and current A finds nothing.
         if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T00017_A1TidCod[0], A1TidCod) < 0 ) )
         {
            A1TidCod = T00017_A1TidCod[0];
            RcdFound1 = 1;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Called after startup has set the mode. In insert mode there is no stored type yet, so
      /// Delete is disabled.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      /// <summary>Display mode: the record buttons are hidden and every field is disabled.</summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_select_Visible = 0;
         bttBtn_get_Visible = 0;
         bttBtn_delete_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         edtTidCod_Enabled = 0;
         edtTidDes_Enabled = 0;
         edtTidIndForm_Enabled = 0;
         // Radio and combo controls carry their own Enabled flag, which Radio and Combo pass on
         // when DrawControls renders them.
         radTidIndNroT.Enabled = 0;
         edtTidValDiaA_Enabled = 0;
         edtTidQtdDias_Enabled = 0;
         cmbTidCampo1L.Enabled = 0;
         edtTidCodDici_Enabled = 0;
         edtTidValConf_Enabled = 0;
         cmbTidCodNive.Enabled = 0;
         cmbTidCodMate.Enabled = 0;
         cmbTidIndModo.Enabled = 0;
         cmbTidTipExte.Enabled = 0;
         edtTidTxtEtqL_Enabled = 0;
         edtTidCampo2L_Enabled = 0;
         cmbTidIndRecu.Enabled = 0;
         cmbTidIndAnot.Enabled = 0;
         edtTidCodArti_Enabled = 0;
         edtTidQtdRese_Enabled = 0;
         edtTidValHora_Enabled = 0;
      }

      /// <summary>A pending confirmation asks the user to confirm (or to confirm the delete).</summary>
      protected void set_caption( )
      {
         // The message appears only when confirmation is pending and no error was raised. The
         // delete wording is chosen only in delete mode.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( IsDlt( ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: record buttons, messages, one labelled control per attribute, the buttons.</summary>
      protected new void DrawControls( )
      {
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each button's event string has the "E" + name + "." shape that Process parses. The four
         // browse buttons depend only on visibility and are always enabled.
         Button( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         Button( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         Button( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         Button( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Edit sizes follow the column widths in the cursor definitions, for example 3 for the
         // code and 50 for the description. Field passes the size twice to the edit control.
         Field( "Código", edtTidCod_Internalname, StringUtil.RTrim( A1TidCod), 3, edtTidCod_Enabled);
         Button( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         Field( "Descrição", edtTidDes_Internalname, StringUtil.RTrim( A942TidDes), 50, edtTidDes_Enabled);
         Field( "Formato", edtTidIndForm_Internalname, StringUtil.RTrim( A944TidIndForm), 3, edtTidIndForm_Enabled);
         Radio( "Número do tombo", radTidIndNroT, radTidIndNroT_Internalname, StringUtil.RTrim( A946TidIndNroT));
         // Money values are written with two decimals and ',' as the decimal separator, the same
         // separator CToN reads them back with. For example, 2.5 shows as "2,50".
         Field( "Valor da diária de atraso", edtTidValDiaA_Internalname, StringUtil.LTrim( StringUtil.NToC( A953TidValDiaA, 12, 2, ",", "")), 12, edtTidValDiaA_Enabled);
         // LTrimStr drops leading blanks, so 15 days shows as "15".
         Field( "Dias de empréstimo", edtTidQtdDias_Internalname, StringUtil.LTrimStr( (decimal)(A948TidQtdDias), 4, 0), 4, edtTidQtdDias_Enabled);
         Combo( "Campo de classificação", cmbTidCampo1L, cmbTidCampo1L_Internalname, StringUtil.RTrim( A936TidCampo1L));
         Field( "Dicionário", edtTidCodDici_Internalname, StringUtil.RTrim( A939TidCodDici), 3, edtTidCodDici_Enabled);
         Field( "Configuração", edtTidValConf_Internalname, StringUtil.RTrim( A952TidValConf), 80, edtTidValConf_Enabled);
         Combo( "Nível bibliográfico", cmbTidCodNive, cmbTidCodNive_Internalname, StringUtil.RTrim( A941TidCodNive));
         Combo( "Tipo de material", cmbTidCodMate, cmbTidCodMate_Internalname, StringUtil.RTrim( A940TidCodMate));
         Combo( "Modo", cmbTidIndModo, cmbTidIndModo_Internalname, StringUtil.RTrim( A945TidIndModo));
         Combo( "Tipo externo", cmbTidTipExte, cmbTidTipExte_Internalname, StringUtil.RTrim( A950TidTipExte));
         Field( "Texto da etiqueta", edtTidTxtEtqL_Internalname, StringUtil.RTrim( A951TidTxtEtqL), 5, edtTidTxtEtqL_Enabled);
         Field( "Campo livre", edtTidCampo2L_Internalname, StringUtil.RTrim( A937TidCampo2L), 30, edtTidCampo2L_Enabled);
         Combo( "Recurso adicional", cmbTidIndRecu, cmbTidIndRecu_Internalname, StringUtil.RTrim( A947TidIndRecu));
         Combo( "Anotações", cmbTidIndAnot, cmbTidIndAnot_Internalname, StringUtil.RTrim( A943TidIndAnot));
         Field( "Tipo de artigo", edtTidCodArti_Internalname, StringUtil.RTrim( A938TidCodArti), 3, edtTidCodArti_Enabled);
         Field( "Reservas", edtTidQtdRese_Internalname, StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 4, 0), 4, edtTidQtdRese_Enabled);
         Field( "Valor por hora", edtTidValHora_Internalname, StringUtil.LTrim( StringUtil.NToC( A954TidValHora, 11, 2, ",", "")), 11, edtTidValHora_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Confirm, Check and Delete follow the enable flags from standaloneModal, while Close is
         // always enabled.
         Button( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         Button( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         Button( bttBtn_cancel_Internalname, "Fechar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         Button( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Draws one button with its caption and posted event. Visibility and enabled state come from
      /// the per-button fields, so changing a state means setting those fields before DrawControls
      /// runs.
      /// </summary>
      void Button( string name, string caption, string evt, int visible, int enabled )
      {
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_tabt001.htm");
      }

      /// <summary>
      /// Opens a table row, writes the caption in the first cell, and leaves the second cell open
      /// for the control. Field, Combo and Radio close that cell and row.
      /// </summary>
      void Label( string caption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tabt001.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Draws one labelled single-line edit. The caller has already formatted the value, and the
      /// onchange hook reports each edit to gx.evt.onchange.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         Label( caption) ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The enabled state comes from the combo itself, which disable_std_buttons_dsp turns off in
      /// display mode.
      /// </summary>
      void Combo( string caption, GXCombobox combo, string ctrl, string value )
      {
         Label( caption) ;
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, value, "", "char", 1, combo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// As with Combo, the radio's own Enabled flag decides whether it can be changed.
      /// </summary>
      void Radio( string caption, GXRadio radio, string ctrl, string value )
      {
         Label( caption) ;
         GxWebStd.gx_radio_ctrl( context, radio, ctrl, value, "", 1, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_tabt001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }

}
