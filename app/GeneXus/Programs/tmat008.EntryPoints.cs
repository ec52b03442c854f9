/*
 * Runs a web form that maintains one field record and a grid of its subfield rows. Each record is
 * keyed by AtdNro, CatNroSeqC and CatNroRepC and carries three text values. A request flows
 * through webExecute: INITTRN either answers a grid new-row call or prepares the form,
 * standaloneStartupServer restores posted values, Process sends the posted event name to a button
 * handler, and Draw writes the page. The handlers share three kinds of state: the A fields hold
 * the current values, the Z fields hold the values as last read, and Gx_mode, RcdFound136 and
 * AnyError steer each step. Writes follow a fixed order: rules, foreign key check, concurrency
 * check, cursor write, level processing, then EndLevel.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmat008 (an authority's fields, MAT014, with their subfields, MAT015) that its pieces call and
   /// none of them holds: the fields they share, the construction and request cycle, the field level (read,
   /// checked, moved through, inserted, updated), the subfield level's delete, scan and row writer, and the form,
   /// written as tmat006.EntryPoints.cs (the same kind of screen) has them. Cursor numbers are those of tmat008__default.
   /// </summary>
   public partial class tmat008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the screen is the request's own entry point: it builds its own context and loads
      /// the data stores before anything reads a cursor, and IsMain marks it as the top object.
      /// </summary>
      public tmat008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another object runs this one: the caller's context is shared, this constructor
      /// loads no data stores, and IsMain is false.
      /// </summary>
      public tmat008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so a reused instance is
         // not set up twice.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // On a web error or an ajax call UserMain and Draw are skipped; INITTRN switches to ajax
         // mode for a new grid row, so only that row is produced. cleanup runs in every case.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      protected void INITENV( )
      {
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first parameter selects the request kind. For gxajaxNewRow_Grid1 the next three
         // parameters are the row count, the row index and its suffix, and the method returns
         // before the form meta data and focus are set.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_50_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_50_idx = GetNextPar( );
            setAjaxCallMode();
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_50_idx, sGXsfl_50_idx) ;
            return  ;
         }
         Form.Meta.addItem("Description", "Campos de autoridade", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the first key field; handlers may later move it, for example to
         // CatVal1Ind after Enter or Get.
         GX_FocusControl = edtAtdNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Order matters here: posted values and the mode are restored first, then the delete
         // button is set from that mode, and only then does Process run the event against the
         // restored state.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the field as read (Z values), the mode, the number of grid rows and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         // On a post the Z values are the snapshot the page carried in hidden fields from the last
         // read, and the A values are what the user typed. btn_enter compares the two to spot a
         // changed key, and CheckOptimisticConcurrency4Q136 compares Z with the stored row.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            Z63AtdNro = (int)(context.localUtil.CToN( cgiGet( "Z63AtdNro"), ",", "."));
            Z90CatNroSeqC = (short)(context.localUtil.CToN( cgiGet( "Z90CatNroSeqC"), ",", "."));
            Z89CatNroRepC = (short)(context.localUtil.CToN( cgiGet( "Z89CatNroRepC"), ",", "."));
            Z91CatVal1Ind = cgiGet( "Z91CatVal1Ind");
            Z92CatVal2Ind = cgiGet( "Z92CatVal2Ind");
            Z88CatCampo1L = cgiGet( "Z88CatCampo1L");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            A63AtdNro = (int)(context.localUtil.CToN( cgiGet( edtAtdNro_Internalname), ",", "."));
            A90CatNroSeqC = (short)(context.localUtil.CToN( cgiGet( edtCatNroSeqC_Internalname), ",", "."));
            A89CatNroRepC = (short)(context.localUtil.CToN( cgiGet( edtCatNroRepC_Internalname), ",", "."));
            A91CatVal1Ind = cgiGet( edtCatVal1Ind_Internalname);
            A92CatVal2Ind = cgiGet( edtCatVal2Ind_Internalname);
            A88CatCampo1L = cgiGet( edtCatCampo1L_Internalname);
            standaloneNotModal( ) ;
         }
         else
         {
            // A first GET opens in insert mode, so standaloneModal leaves the three key inputs
            // enabled.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // An event name counts only if it has at least 3 characters, starts with E and ends with
         // a dot; any other name leaves the request unhandled.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // The leading E and trailing dot are stripped: for example "EENTER." (length 7) becomes
         // Substring from 2 for 5 characters, which is "ENTER". A name that matches no branch
         // below does nothing.
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            btn_get( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
         {
            btn_first( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
         {
            btn_previous( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
         {
            btn_next( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            btn_last( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
         {
            btn_select( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            AfterKeyLoadScreen( ) ;
         }
      }

      protected void AfterTrn( )
      {
         // Acts only when trnEnded is 1 and resets it at once, so a second call in the same
         // request does nothing. In insert mode InitAll4Q136 then clears the fields for the next
         // entry.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll4Q136( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // In insert mode there is no stored record yet, so the delete button is disabled. Nothing
         // here enables it again.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void set_caption( )
      {
         // The confirmation prompt is added only when the post is already confirmed and no error
         // occurred; in delete mode the prompt is GXM_confdelete.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void ResetCaption4Q0( )
      {
      }

      protected void ZM4Q136( short GX_JID )
      {
         // JID 2 or 0 refreshes the non-key snapshot. Outside insert mode it comes from the T004Q5
         // buffer just read by getByPrimaryKey. In insert mode it comes from the A values, which
         // Insert4Q136 uses through ZM4Q136(0) just before writing.
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z91CatVal1Ind = T004Q5_A91CatVal1Ind[0];
               Z92CatVal2Ind = T004Q5_A92CatVal2Ind[0];
               Z88CatCampo1L = T004Q5_A88CatCampo1L[0];
            }
            else
            {
               Z91CatVal1Ind = A91CatVal1Ind;
               Z92CatVal2Ind = A92CatVal2Ind;
               Z88CatCampo1L = A88CatCampo1L;
            }
         }
         // JID -2 copies all six A values into Z; Load4Q136 calls it after loading A, so the next
         // post's concurrency check compares against exactly what was shown.
         if ( GX_JID == -2 )
         {
            Z63AtdNro = A63AtdNro;
            Z90CatNroSeqC = A90CatNroSeqC;
            Z89CatNroRepC = A89CatNroRepC;
            Z91CatVal1Ind = A91CatVal1Ind;
            Z92CatVal2Ind = A92CatVal2Ind;
            Z88CatCampo1L = A88CatCampo1L;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The field's key is typed only for a new one; one read in display or delete mode shows its fields locked.</summary>
      protected void standaloneModal( )
      {
         // The three key inputs are enabled only in insert mode; in UPD, DSP or DLT mode an
         // existing record's key is shown read-only.
         edtAtdNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         edtCatNroSeqC_Enabled = edtAtdNro_Enabled;
         edtCatNroRepC_Enabled = edtAtdNro_Enabled;
         // The test uses sMode136, the mode getByPrimaryKey saved before it switched to DSP, not
         // Gx_mode. A record reached in display or delete mode therefore also locks its value
         // inputs.
         if ( ( StringUtil.StrCmp(sMode136, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode136, "DLT") == 0 ) )
         {
            DisableAttributes4Q136( ) ;
         }
      }

      protected void Load4Q136( )
      {
         /* Using cursor T004Q7 */
         pr_default.execute(5, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
         // Cursor 5 reads by the full key, and the code treats status 101 as no row. In that case
         // A keeps its values and RcdFound136 is left as it was, so callers must set that flag
         // themselves.
         if ( pr_default.getStatus(5) != 101 )
         {
            RcdFound136 = 1;
            A91CatVal1Ind = T004Q7_A91CatVal1Ind[0];
            A92CatVal2Ind = T004Q7_A92CatVal2Ind[0];
            A88CatCampo1L = T004Q7_A88CatCampo1L[0];
            ZM4Q136( -2) ;
         }
         pr_default.close(5);
      }

      /// <summary>The field belongs to an authority that exists (MAT013).</summary>
      protected void CheckExtendedTable4Q136( )
      {
         // Gx_BScreen is raised only for the length of the standaloneModal call.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         /* Using cursor T004Q8 */
         pr_default.execute(6, new Object[] {A63AtdNro});
         // Cursor 6 looks up AtdNro alone. If it finds no row, the error is attached to ATDNRO and
         // focus moves there.
         if ( pr_default.getStatus(6) == 101 )
         {
            GX_msglist.addItem("Não existe 'Autoridades'.", "ForeignKeyNotFound", 1, "ATDNRO");
            AnyError = 1;
            GX_FocusControl = edtAtdNro_Internalname;
         }
         pr_default.close(6);
      }

      protected void CloseExtendedTableCursors4Q136( )
      {
      }

      protected void GetKey4Q136( )
      {
         /* Using cursor T004Q9 */
         pr_default.execute(7, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
         // This only tests whether the key exists; it loads no values into A. For example, with
         // key (5,1,1) stored, RcdFound136 becomes 1.
         RcdFound136 = (short)(( pr_default.getStatus(7) != 101 ) ? 1 : 0);
         pr_default.close(7);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T004Q5 */
         pr_default.execute(3, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
         // When found, the key goes into both A and Z, so btn_enter's key-change test passes on
         // the next post. The mode switches to DSP so the keys lock, and Load4Q136 then fills the
         // value fields and their snapshot through cursor 5.
         if ( pr_default.getStatus(3) != 101 )
         {
            ZM4Q136( 2) ;
            RcdFound136 = 1;
            A63AtdNro = T004Q5_A63AtdNro[0];
            A90CatNroSeqC = T004Q5_A90CatNroSeqC[0];
            A89CatNroRepC = T004Q5_A89CatNroRepC[0];
            Z63AtdNro = A63AtdNro;
            Z90CatNroSeqC = A90CatNroSeqC;
            Z89CatNroRepC = A89CatNroRepC;
            sMode136 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4Q136( ) ;
            Gx_mode = sMode136;
         }
         else
         {
            // When not found, the typed key stays, the value fields are cleared by
            // InitializeNonKey4Q136, and RcdFound136 is 0.
            RcdFound136 = 0;
            InitializeNonKey4Q136( ) ;
            sMode136 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode136;
         }
         pr_default.close(3);
      }

      protected void getEqualNoModal( )
      {
         GetKey4Q136( ) ;
         // The mode follows existence: typing a key that is not stored gives INS with blank
         // values, and a stored key gives UPD with its values.
         Gx_mode = ( RcdFound136 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Cursor 8 is given the current key and only the following key is copied into A. If
         // nothing follows, A is unchanged and the caller's getByPrimaryKey reloads the current
         // record.
         RcdFound136 = 0;
         /* Using cursor T004Q10 */
         pr_default.execute(8, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
         if ( pr_default.getStatus(8) != 101 )
         {
            RcdFound136 = 1;
            A63AtdNro = T004Q10_A63AtdNro[0];
            A90CatNroSeqC = T004Q10_A90CatNroSeqC[0];
            A89CatNroRepC = T004Q10_A89CatNroRepC[0];
         }
         pr_default.close(8);
      }

      protected void move_previous( )
      {
         // The same pattern with cursor 9 for the preceding key.
         RcdFound136 = 0;
         /* Using cursor T004Q11 */
         pr_default.execute(9, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
         if ( pr_default.getStatus(9) != 101 )
         {
            RcdFound136 = 1;
            A63AtdNro = T004Q11_A63AtdNro[0];
            A90CatNroSeqC = T004Q11_A90CatNroSeqC[0];
            A89CatNroRepC = T004Q11_A89CatNroRepC[0];
         }
         pr_default.close(9);
      }

      /// <summary>The field as read must still be the one stored (cursor T004Q12 reads it locked; EndLevel4Q136 closes it).</summary>
      protected void CheckOptimisticConcurrency4Q136( )
      {
         // Insert mode has no stored row to compare, so it skips the check.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T004Q12 */
            pr_default.execute(10, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
            // The code treats status 103 as a lock held elsewhere: it reports GXM_lock and returns
            // without comparing values.
            if ( pr_default.getStatus(10) == 103 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"MAT014"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // A row that has vanished (status 101) or any value differing from the snapshot stops
            // the write. For example, if Z91CatVal1Ind is "a" but the stored value is now "b",
            // GXM_waschg is reported and Update4Q136 writes nothing.
            if ( ( pr_default.getStatus(10) == 101 ) || ( StringUtil.StrCmp(Z91CatVal1Ind, T004Q12_A91CatVal1Ind[0]) != 0 ) || ( StringUtil.StrCmp(Z92CatVal2Ind, T004Q12_A92CatVal2Ind[0]) != 0 ) || ( StringUtil.StrCmp(Z88CatCampo1L, T004Q12_A88CatCampo1L[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"MAT014"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert4Q136( )
      {
         // Each step runs only if no earlier step set AnyError: rules, the foreign key check, the
         // snapshot, after-confirm and before-insert rules, then the cursor 11 write of all six
         // values.
         BeforeValidate4Q136( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Q136( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4Q136( 0) ;
            AfterConfirm4Q136( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert4Q136( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T004Q13 */
                  pr_default.execute(11, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A91CatVal1Ind, A92CatVal2Ind, A88CatCampo1L});
                  pr_default.close(11);
                  // The code treats status 1 from the insert cursor as a duplicate key.
                  if ( pr_default.getStatus(11) == 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     // ProcessLevel4Q136 runs only after the row is written without error, and the
                     // success message only if that also succeeds.
                     ProcessLevel4Q136( ) ;
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption4Q0( ) ;
                     }
                  }
               }
            }
            // EndLevel4Q136 runs whenever the foreign key check passed, even if a later step
            // failed. CloseExtendedTableCursors4Q136 always runs.
            EndLevel4Q136( ) ;
         }
         CloseExtendedTableCursors4Q136( ) ;
      }

      protected void Update4Q136( )
      {
         BeforeValidate4Q136( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Q136( ) ;
         }
         if ( AnyError == 0 )
         {
            // Unlike insert, update reads the stored row locked and compares it with the snapshot
            // before writing.
            CheckOptimisticConcurrency4Q136( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4Q136( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4Q136( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004Q14 */
                     pr_default.execute(12, new Object[] {A91CatVal1Ind, A92CatVal2Ind, A88CatCampo1L, A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
                     pr_default.close(12);
                     if ( AnyError == 0 )
                     {
                        ProcessLevel4Q136( ) ;
                        if ( AnyError == 0 )
                        {
                           // Rereading after success makes Z match the stored values, so the next
                           // post's concurrency check starts from them.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           ResetCaption4Q0( ) ;
                        }
                     }
                  }
               }
            }
            EndLevel4Q136( ) ;
         }
         CloseExtendedTableCursors4Q136( ) ;
      }

      protected void btn_enter( )
      {
         // nKeyPressed 1 marks an Enter post; if it ends in error, the form resends the posted
         // grid rows rather than reading them again.
         nKeyPressed = 1;
         GetKey4Q136( ) ;
         // Decision table for Enter. Found in INS mode is a duplicate. Found with a key that
         // differs from Z means the user must Get first, and the key is restored. Found in DLT
         // mode deletes. Any other found case updates. Not found with an unchanged key in UPD mode
         // means the record was deleted meanwhile; otherwise it is inserted.
         if ( RcdFound136 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ATDNRO");
               AnyError = 1;
            }
            else if ( ( A63AtdNro != Z63AtdNro ) || ( A90CatNroSeqC != Z90CatNroSeqC ) || ( A89CatNroRepC != Z89CatNroRepC ) )
            {
               A63AtdNro = Z63AtdNro;
               A90CatNroSeqC = Z90CatNroSeqC;
               A89CatNroRepC = Z89CatNroRepC;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ATDNRO");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update4Q136( ) ;
            }
         }
         else
         {
            if ( ( A63AtdNro == Z63AtdNro ) && ( A90CatNroSeqC == Z90CatNroSeqC ) && ( A89CatNroRepC == Z89CatNroRepC ) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ATDNRO");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert4Q136( ) ;
            }
         }
         GX_FocusControl = edtCatVal1Ind_Internalname;
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // A delete is allowed only for the key last read. If the key was edited, it goes back to
         // the Z values and an error is reported.
         if ( ( A63AtdNro != Z63AtdNro ) || ( A90CatNroSeqC != Z90CatNroSeqC ) || ( A89CatNroRepC != Z89CatNroRepC ) )
         {
            A63AtdNro = Z63AtdNro;
            A90CatNroSeqC = Z90CatNroSeqC;
            A89CatNroRepC = Z89CatNroRepC;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ATDNRO");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         // After any error the mode returns to UPD. The final reread refreshes the screen: after a
         // successful delete the key no longer exists, so the value fields come back cleared.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void btn_get( )
      {
         // nKeyPressed 2 marks a navigation or lookup post, so the grid is read again rather than
         // replayed. IsConfirmed is reset so no stale confirmation is carried over.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // A missing key raises an error, but getEqualNoModal has already set INS, so the form
         // stays ready to insert that key.
         if ( RcdFound136 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "ATDNRO");
            AnyError = 1;
         }
         GX_FocusControl = edtCatVal1Ind_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // ScanStart4Q136 sets RcdFound136. When it is 0, a message is shown, the mode is
         // unchanged, and getByPrimaryKey rereads whatever key is on screen.
         ScanStart4Q136( ) ;
         if ( RcdFound136 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         ScanEnd4Q136( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // The previous and next buttons switch to UPD only when a neighbouring key was found.
         move_previous( ) ;
         if ( RcdFound136 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound136 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart4Q136( ) ;
         if ( RcdFound136 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // The scan is read forward until RcdFound136 turns 0. getByPrimaryKey then reads
            // whatever key A holds at that point.
            while ( RcdFound136 != 0 )
            {
               ScanNext4Q136( ) ;
            }
            Gx_mode = "UPD";
         }
         ScanEnd4Q136( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Select looks up the typed key like Get, but adds no message when the key is missing.
         getEqualNoModal( ) ;
      }

      protected void Delete4Q137( )
      {
         // Deletes one subfield row. The rules and the concurrency check run first, and cursor 19
         // then deletes by the field key plus SatNroSeqS and SatNroRepS.
         Gx_mode = "DLT";
         BeforeValidate4Q137( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4Q137( ) ;
         }
         if ( AnyError == 0 )
         {
            AfterConfirm4Q137( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T004Q21 */
               pr_default.execute(19, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS});
               pr_default.close(19);
            }
         }
         // EndLevel4Q137 is called with the mode set to DLT, so cursor 0, the subfield lock, is
         // closed even if a check failed.
         sMode137 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4Q137( ) ;
         Gx_mode = sMode137;
      }

      /// <summary>The subfield locked by CheckOptimisticConcurrency4Q137 is released.</summary>
      protected void EndLevel4Q137( )
      {
         // An insert never opens the lock cursor, so it is closed only in the other modes.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
      }

      /// <summary>The subfields of the current field, in subfield order.</summary>
      protected void ScanStart4Q137( )
      {
         /* Using cursor T004Q22 */
         pr_default.execute(20, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
         // Cursor 20 selects by the field key and loads only the two subfield key parts. It stays
         // open across ScanNext4Q137 calls until ScanEnd4Q137 closes it.
         RcdFound137 = 0;
         if ( pr_default.getStatus(20) != 101 )
         {
            RcdFound137 = 1;
            A757SatNroSeqS = T004Q22_A757SatNroSeqS[0];
            A756SatNroRepS = T004Q22_A756SatNroRepS[0];
         }
      }

      protected void ScanNext4Q137( )
      {
         // readNext must follow ScanStart4Q137 with no ScanEnd4Q137 in between. RcdFound137 turns
         // 0 once the rows run out.
         pr_default.readNext(20);
         RcdFound137 = 0;
         if ( pr_default.getStatus(20) != 101 )
         {
            RcdFound137 = 1;
            A757SatNroSeqS = T004Q22_A757SatNroSeqS[0];
            A756SatNroRepS = T004Q22_A756SatNroRepS[0];
         }
      }

      protected void ScanEnd4Q137( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm4Q137( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert4Q137( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate4Q137( )
      {
         /* Before Update Rules */
      }

      protected void BeforeValidate4Q137( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes4Q137( )
      {
         // Locks every subfield value cell; the deleted-flag cell is not touched.
         edtSatNroSeqS_Enabled = 0;
         edtSatNroRepS_Enabled = 0;
         edtSatCampo1L_Enabled = 0;
         edtSatValSubc_Enabled = 0;
         edtSatNroOrde_Enabled = 0;
         edtSatValRecu_Enabled = 0;
      }

      /// <summary>The form: messages, the field's values, the grid of its subfields (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_4Q136( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Autoridade", edtAtdNro_Internalname, StringUtil.LTrimStr( (decimal)(A63AtdNro), 6, 0), 6, edtAtdNro_Enabled);
         Field( "Seq. campo", edtCatNroSeqC_Internalname, StringUtil.LTrimStr( (decimal)(A90CatNroSeqC), 4, 0), 4, edtCatNroSeqC_Enabled);
         Field( "Repetição", edtCatNroRepC_Internalname, StringUtil.LTrimStr( (decimal)(A89CatNroRepC), 3, 0), 3, edtCatNroRepC_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TMat008.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Indicador 1", edtCatVal1Ind_Internalname, StringUtil.RTrim( A91CatVal1Ind), 1, edtCatVal1Ind_Enabled);
         Field( "Indicador 2", edtCatVal2Ind_Internalname, StringUtil.RTrim( A92CatVal2Ind), 1, edtCatVal2Ind_Enabled);
         Field( "Campo livre", edtCatCampo1L_Internalname, StringUtil.RTrim( A88CatCampo1L), 20, edtCatCampo1L_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the subfields of the field */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // The row index restarts at 0 and NextRow raises it before each row, so the first row's
         // suffix is "0001".
         nGXsfl_50_idx = 0;
         // After a failed Enter the posted rows are sent back as the user left them. The loop
         // stops when nGXsfl_50_idx reaches nRC_Grid1, the posted row count, so each ReadRow4Q137
         // call must move the index forward.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode137 = Gx_mode;
            while ( nGXsfl_50_idx < nRC_Grid1 )
            {
               ReadRow4Q137( ) ;
               SendRow4Q137( ) ;
            }
            Gx_mode = sMode137;
         }
         else if ( RcdFound136 != 0 )
         {
            // Stored rows are marked as existing and unmodified. Each one is fully read by
            // getByPrimaryKey4Q137 before its row is written.
            nRcdExists_137 = 1;
            nIsMod_137 = 0;
            ScanStart4Q137( ) ;
            while ( RcdFound137 != 0 )
            {
               init_level_properties137( ) ;
               getByPrimaryKey4Q137( ) ;
               standaloneNotModal4Q137( ) ;
               standaloneModal4Q137( ) ;
               NextRow( ) ;
               SendRow4Q137( ) ;
               ScanNext4Q137( ) ;
            }
            ScanEnd4Q137( ) ;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new subfields. */
            sMode137 = Gx_mode;
            Gx_mode = "INS";
            InitAll4Q137( ) ;
            init_level_properties137( ) ;
            standaloneNotModal4Q137( ) ;
            standaloneModal4Q137( ) ;
            nRcdExists_137 = 0;
            nIsMod_137 = 0;
            nRcdDeleted_137 = 0;
            nBlankRcdCount137 = 3;
            while ( nBlankRcdCount137 > 0 )
            {
               NextRow( ) ;
               SendRow4Q137( ) ;
               nBlankRcdCount137 = (short)(nBlankRcdCount137-1);
            }
            Gx_mode = sMode137;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TMat008.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TMat008.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm4Q136( ) ;
      }

      /// <summary>Moves to the next grid row and names its cells with the row's suffix, as ReadRow4Q137 reads them.</summary>
      void NextRow( )
      {
         nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
         // The suffix is the index zero-padded to four characters: index 7 gives Str "   7", LTrim
         // "7", then PadL "0007". Every grid cell name is built from it.
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_137_Internalname = "vNRCDDELETED_137_"+sGXsfl_50_idx;
         edtSatNroSeqS_Internalname = "SATNROSEQS_"+sGXsfl_50_idx;
         edtSatNroRepS_Internalname = "SATNROREPS_"+sGXsfl_50_idx;
         edtSatCampo1L_Internalname = "SATCAMPO1L_"+sGXsfl_50_idx;
         edtSatValSubc_Internalname = "SATVALSUBC_"+sGXsfl_50_idx;
         edtSatNroOrde_Internalname = "SATNROORDE_"+sGXsfl_50_idx;
         edtSatValRecu_Internalname = "SATVALRECU_"+sGXsfl_50_idx;
      }

      protected void Draw( )
      {
         // Nothing is written while a redirect is pending. The buttons and caption are set from
         // the mode as the event left it.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_4Q136( ) ;
         }
      }

      protected void enableDisable( )
      {
      }

      /// <summary>Writes one subfield row: its cells as a table row, then the hidden snapshot and state the post reads back (ReadRow4Q137).</summary>
      protected void SendRow4Q137( )
      {
         context.WriteHtmlText( "<tr>") ;
         Cell( edtavnRcdDeleted_137_Internalname, StringUtil.LTrimStr( (decimal)(nRcdDeleted_137), 4, 0), 4, edtavnRcdDeleted_137_Enabled);
         Cell( edtSatNroSeqS_Internalname, StringUtil.LTrimStr( (decimal)(A757SatNroSeqS), 4, 0), 4, edtSatNroSeqS_Enabled);
         Cell( edtSatNroRepS_Internalname, StringUtil.LTrimStr( (decimal)(A756SatNroRepS), 3, 0), 3, edtSatNroRepS_Enabled);
         Cell( edtSatCampo1L_Internalname, StringUtil.RTrim( A754SatCampo1L), 20, edtSatCampo1L_Enabled);
         Cell( edtSatValSubc_Internalname, StringUtil.RTrim( A759SatValSubc), 40, edtSatValSubc_Enabled);
         Cell( edtSatNroOrde_Internalname, StringUtil.LTrimStr( (decimal)(A755SatNroOrde), 4, 0), 4, edtSatNroOrde_Enabled);
         Cell( edtSatValRecu_Internalname, StringUtil.RTrim( A758SatValRecu), 40, edtSatValRecu_Enabled);
         context.WriteHtmlText( "</tr>") ;
         // The per-row hidden snapshot lets the next post compare each subfield with its stored
         // row. SatValSubc has no hidden snapshot field here.
         GxWebStd.gx_hidden_field( context, "Z757SatNroSeqS_"+sGXsfl_50_idx, StringUtil.LTrimStr( (decimal)(Z757SatNroSeqS), 4, 0));
         GxWebStd.gx_hidden_field( context, "Z756SatNroRepS_"+sGXsfl_50_idx, StringUtil.LTrimStr( (decimal)(Z756SatNroRepS), 3, 0));
         GxWebStd.gx_hidden_field( context, "Z754SatCampo1L_"+sGXsfl_50_idx, StringUtil.RTrim( Z754SatCampo1L));
         GxWebStd.gx_hidden_field( context, "Z755SatNroOrde_"+sGXsfl_50_idx, StringUtil.LTrimStr( (decimal)(Z755SatNroOrde), 4, 0));
         GxWebStd.gx_hidden_field( context, "Z758SatValRecu_"+sGXsfl_50_idx, StringUtil.RTrim( Z758SatValRecu));
         // The three per-row flags tell the next post whether the row was stored, changed or
         // marked deleted.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_137_"+sGXsfl_50_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_137), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_137_"+sGXsfl_50_idx, StringUtil.LTrimStr( (decimal)(nRcdExists_137), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_137_"+sGXsfl_50_idx, StringUtil.LTrimStr( (decimal)(nIsMod_137), 4, 0));
      }

      /// <summary>
      /// Writes one input inside a table cell, using the size both as its width and as its maximum
      /// length.
      /// </summary>
      void Cell( string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TMat008.htm");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// Writes one labelled row: the caption is HTML-encoded into the first cell and the input
      /// goes into the second.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TMat008.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
      /// <summary>
      /// A-prefixed fields are the current values, either posted or loaded by a read. A63AtdNro,
      /// A90CatNroSeqC and A89CatNroRepC form the field key, and the Sat fields hold the current
      /// subfield row.
      /// </summary>
      private int A63AtdNro ;
      private string A754SatCampo1L ;
      private short A755SatNroOrde ;
      private short A756SatNroRepS ;
      private short A757SatNroSeqS ;
      private string A758SatValRecu ;
      private string A759SatValSubc ;
      private string A88CatCampo1L ;
      private short A89CatNroRepC ;
      private short A90CatNroSeqC ;
      private string A91CatVal1Ind ;
      private string A92CatVal2Ind ;
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short GxWebError ;
      private short Gx_BScreen ;
      /// <summary>
      /// Holds INS, UPD, DLT or DSP. getByPrimaryKey switches it to DSP for a moment and restores
      /// it afterwards.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// Set to 1 or 0 by each key lookup or move; it is the result the button handlers test.
      /// </summary>
      private short RcdFound136 ;
      private short RcdFound137 ;
      private string StyleString ;
      /// <summary>
      /// Output buffers for the cursor of the same name. The code reads only element 0, right after
      /// execute or readNext and before close.
      /// </summary>
      private int[] T004Q10_A63AtdNro ;
      private short[] T004Q10_A89CatNroRepC ;
      private short[] T004Q10_A90CatNroSeqC ;
      private int[] T004Q11_A63AtdNro ;
      private short[] T004Q11_A89CatNroRepC ;
      private short[] T004Q11_A90CatNroSeqC ;
      private int[] T004Q12_A63AtdNro ;
      private string[] T004Q12_A88CatCampo1L ;
      private short[] T004Q12_A89CatNroRepC ;
      private short[] T004Q12_A90CatNroSeqC ;
      private string[] T004Q12_A91CatVal1Ind ;
      private string[] T004Q12_A92CatVal2Ind ;
      private int[] T004Q16_A63AtdNro ;
      private short[] T004Q16_A89CatNroRepC ;
      private short[] T004Q16_A90CatNroSeqC ;
      private int[] T004Q17_A63AtdNro ;
      private string[] T004Q17_A754SatCampo1L ;
      private short[] T004Q17_A755SatNroOrde ;
      private short[] T004Q17_A756SatNroRepS ;
      private short[] T004Q17_A757SatNroSeqS ;
      private string[] T004Q17_A758SatValRecu ;
      private string[] T004Q17_A759SatValSubc ;
      private short[] T004Q17_A89CatNroRepC ;
      private short[] T004Q17_A90CatNroSeqC ;
      private int[] T004Q18_A63AtdNro ;
      private short[] T004Q18_A756SatNroRepS ;
      private short[] T004Q18_A757SatNroSeqS ;
      private short[] T004Q18_A89CatNroRepC ;
      private short[] T004Q18_A90CatNroSeqC ;
      private int[] T004Q22_A63AtdNro ;
      private short[] T004Q22_A756SatNroRepS ;
      private short[] T004Q22_A757SatNroSeqS ;
      private short[] T004Q22_A89CatNroRepC ;
      private short[] T004Q22_A90CatNroSeqC ;
      private int[] T004Q23_A63AtdNro ;
      private int[] T004Q2_A63AtdNro ;
      private string[] T004Q2_A754SatCampo1L ;
      private short[] T004Q2_A755SatNroOrde ;
      private short[] T004Q2_A756SatNroRepS ;
      private short[] T004Q2_A757SatNroSeqS ;
      private string[] T004Q2_A758SatValRecu ;
      private string[] T004Q2_A759SatValSubc ;
      private short[] T004Q2_A89CatNroRepC ;
      private short[] T004Q2_A90CatNroSeqC ;
      private int[] T004Q3_A63AtdNro ;
      private string[] T004Q3_A754SatCampo1L ;
      private short[] T004Q3_A755SatNroOrde ;
      private short[] T004Q3_A756SatNroRepS ;
      private short[] T004Q3_A757SatNroSeqS ;
      private string[] T004Q3_A758SatValRecu ;
      private string[] T004Q3_A759SatValSubc ;
      private short[] T004Q3_A89CatNroRepC ;
      private short[] T004Q3_A90CatNroSeqC ;
      private int[] T004Q4_A63AtdNro ;
      private string[] T004Q4_A88CatCampo1L ;
      private short[] T004Q4_A89CatNroRepC ;
      private short[] T004Q4_A90CatNroSeqC ;
      private string[] T004Q4_A91CatVal1Ind ;
      private string[] T004Q4_A92CatVal2Ind ;
      private int[] T004Q5_A63AtdNro ;
      private string[] T004Q5_A88CatCampo1L ;
      private short[] T004Q5_A89CatNroRepC ;
      private short[] T004Q5_A90CatNroSeqC ;
      private string[] T004Q5_A91CatVal1Ind ;
      private string[] T004Q5_A92CatVal2Ind ;
      private int[] T004Q6_A63AtdNro ;
      private int[] T004Q7_A63AtdNro ;
      private string[] T004Q7_A88CatCampo1L ;
      private short[] T004Q7_A89CatNroRepC ;
      private short[] T004Q7_A90CatNroSeqC ;
      private string[] T004Q7_A91CatVal1Ind ;
      private string[] T004Q7_A92CatVal2Ind ;
      private int[] T004Q8_A63AtdNro ;
      private int[] T004Q9_A63AtdNro ;
      private short[] T004Q9_A89CatNroRepC ;
      private short[] T004Q9_A90CatNroSeqC ;
      private string TempTags ;
      /// <summary>
      /// Z-prefixed fields are the snapshot as last read or as posted back. Key changes and
      /// optimistic concurrency are judged by comparing them with the A values or the stored row.
      /// </summary>
      private int Z63AtdNro ;
      private string Z754SatCampo1L ;
      private short Z755SatNroOrde ;
      private short Z756SatNroRepS ;
      private short Z757SatNroSeqS ;
      private string Z758SatValRecu ;
      private string Z759SatValSubc ;
      private string Z88CatCampo1L ;
      private short Z89CatNroRepC ;
      private short Z90CatNroSeqC ;
      private string Z91CatVal1Ind ;
      private string Z92CatVal2Ind ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private int bttBtn_check_Visible ;
      private int bttBtn_delete_Enabled ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Enabled ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private int bttBtn_first_Visible ;
      private int bttBtn_get_Enabled ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private int bttBtn_get_Visible ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private int bttBtn_help_Visible ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private int bttBtn_last_Visible ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private int bttBtn_next_Visible ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private int bttBtn_previous_Visible ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private int bttBtn_select_Visible ;
      private int defedtSatNroRepS_Enabled ;
      private int defedtSatNroSeqS_Enabled ;
      private int edtAtdNro_Enabled ;
      private string edtAtdNro_Internalname ;
      private string edtAtdNro_Jsonclick ;
      private int edtCatCampo1L_Enabled ;
      private string edtCatCampo1L_Internalname ;
      private string edtCatCampo1L_Jsonclick ;
      private int edtCatNroRepC_Enabled ;
      private string edtCatNroRepC_Internalname ;
      private string edtCatNroRepC_Jsonclick ;
      private int edtCatNroSeqC_Enabled ;
      private string edtCatNroSeqC_Internalname ;
      private string edtCatNroSeqC_Jsonclick ;
      private int edtCatVal1Ind_Enabled ;
      private string edtCatVal1Ind_Internalname ;
      private string edtCatVal1Ind_Jsonclick ;
      private int edtCatVal2Ind_Enabled ;
      private string edtCatVal2Ind_Internalname ;
      private string edtCatVal2Ind_Jsonclick ;
      private int edtSatCampo1L_Enabled ;
      private string edtSatCampo1L_Internalname ;
      private string edtSatCampo1L_Jsonclick ;
      private int edtSatNroOrde_Enabled ;
      private string edtSatNroOrde_Internalname ;
      private string edtSatNroOrde_Jsonclick ;
      private int edtSatNroRepS_Enabled ;
      private string edtSatNroRepS_Internalname ;
      private string edtSatNroRepS_Jsonclick ;
      private int edtSatNroSeqS_Enabled ;
      private string edtSatNroSeqS_Internalname ;
      private string edtSatNroSeqS_Jsonclick ;
      private int edtSatValRecu_Enabled ;
      private string edtSatValRecu_Internalname ;
      private string edtSatValRecu_Jsonclick ;
      private int edtSatValSubc_Enabled ;
      private string edtSatValSubc_Internalname ;
      private string edtSatValSubc_Jsonclick ;
      private int edtavnRcdDeleted_137_Enabled ;
      private string edtavnRcdDeleted_137_Internalname ;
      private string edtavnRcdDeleted_137_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_63_Internalname ;
      private string imgprompt_63_Link ;
      private int imgprompt_63_Visible ;
      /// <summary>
      /// While 0, webExecute creates and initializes the objects.
      /// </summary>
      private short initialized ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private short nBlankRcdCount137 ;
      /// <summary>
      /// The current grid row number; NextRow raises it and builds sGXsfl_50_idx from it.
      /// </summary>
      private short nGXsfl_50_idx ;
      private short nIsMod_137 ;
      /// <summary>
      /// 1 after Enter and 2 after Get or navigation; only the value 1 makes the form replay the
      /// posted grid.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// The number of grid rows the post reports; it bounds the replay loop in the form writer.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_137 ;
      private short nRcdExists_137 ;
      /// <summary>
      /// Runs the numbered cursors; each execute is paired with a close of the same number.
      /// </summary>
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_50_idx ;
      /// <summary>
      /// The mode getByPrimaryKey saved before switching to DSP; standaloneModal reads it to decide
      /// whether to lock the value inputs.
      /// </summary>
      private string sMode136 ;
      private string sMode137 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// AfterTrn acts only when this is 1 and resets it to 0.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
   }
}
