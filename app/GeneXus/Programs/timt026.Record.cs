/*
 * Covers the subscription level of the timt026 form, keyed by A671AssNro. A671AssNro is the
 * current value, and Z671AssNro is the value as last read or posted back. On startup, a POST
 * restores that state from hidden fields, while a first request either loads the subscription or
 * sets insert mode. Process turns the posted event name into one btn_ handler. btn_enter compares
 * RcdFound112, Gx_mode and the two key copies to choose between insert, update, delete or an error
 * message. Reads and moves run data-store cursors by number (4 to 8) and treat status 101 as no
 * row. Each read is closed right after use.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// What the pieces of timt026 (the circulation route of a subscription: the readers an issue goes
   /// to, in layout and sequence order) call and none of them holds: reading the posted values, the
   /// event dispatch with confirm and get, the subscription level (key, load, moves), the captions and
   /// the toolbar and grid header of its form.
   /// </summary>
   public partial class timt026 : GXDataArea
   {
      /// <summary>
      /// On a post, the values as loaded and the page's hidden state come back (the grid rows are read
      /// by ReadRow3I113 when they are stored); on a first request the subscription of the address is read.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Skips all loading when an error is already recorded.
         if ( AnyError == 0 )
         {
            // On a post, Z671AssNro comes back as the key that was loaded. btn_enter later
            // compares it with A671AssNro to detect a key that was changed without a new get.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               Z671AssNro = (int)(NumberUtil.CToN( cgiGet( "Z671AssNro"), "", ""));
               IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
               IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
               Gx_mode = cgiGet( "Mode");
               nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
               Gx_BScreen = (short)(NumberUtil.CToN( cgiGet( "_GXBSCREEN"), "", ""));
               AV11Origem = cgiGet( "_ORIGEM");
               // This second read of the mode replaces the value taken from "Mode", so the "_MODE"
               // field is the one that takes effect.
               Gx_mode = cgiGet( "_MODE");
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // A zero number means no subscription was asked for. For example, 0 leads to "INS",
               // while 42 leads to getEqualNoModal, which sets "INS" or "UPD" depending on whether
               // 42 exists.
               if ( A671AssNro != 0 )
               {
                  getEqualNoModal( ) ;
               }
               else
               {
                  Gx_mode = "INS";
               }
               standaloneModal( ) ;
            }
         }
      }

      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      protected void standaloneModal( )
      {
      }

      protected void disable_std_buttons( )
      {
      }

      protected void enableDisable( )
      {
      }

      protected void set_caption( )
      {
         // Only a confirmed post with no errors adds a message: "confdelete" in delete mode,
         // otherwise "mustconfirm".
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( (StringUtil.StrCmp(Gx_mode, "DLT") == 0) ? "confdelete" : "mustconfirm", ""), 0);
         }
      }

      protected void ResetCaption3I0( )
      {
      }

      protected void ZM3I112( int GX_JID )
      {
         // Only the code -3 copies the current key into Z671AssNro, so Z holds what was just read;
         // any other code does nothing.
         if ( GX_JID == -3 )
         {
            Z671AssNro = A671AssNro;
         }
      }

      /// <summary>The subscription level holds its number only (cursor T003I7).</summary>
      protected void Load3I112( )
      {
         // Cursor 5 (T003I7) reads the subscription. Any status other than 101 counts as found,
         // and ZM3I112(-3) then records the key as loaded.
         pr_default.execute(5, new Object[] {A671AssNro});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound112 = 1;
            ZM3I112( -3) ;
         }
         pr_default.close(5);
      }

      protected void CheckExtendedTable3I112( )
      {
         // Gx_BScreen is 1 only while standaloneModal runs and is back to 0 when this returns.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors3I112( )
      {
      }

      protected void GetKey3I112( )
      {
         // Cursor 6 (T003I8) only checks existence. It sets RcdFound112 to 1 or 0 and copies no
         // data into A671AssNro.
         pr_default.execute(6, new Object[] {A671AssNro});
         RcdFound112 = (short)((pr_default.getStatus(6) != 101) ? 1 : 0);
         pr_default.close(6);
      }

      protected void getByPrimaryKey( )
      {
         pr_default.execute(4, new Object[] {A671AssNro});
         // The row counts only when the number it returned (in the buffer T003I6_A671AssNro)
         // equals the requested key.
         if ( (pr_default.getStatus(4) != 101) && ( T003I6_A671AssNro[0] == A671AssNro ) )
         {
            RcdFound112 = 1;
            Z671AssNro = A671AssNro;
            // The caller's mode is saved, "DSP" is used while loading, and the mode is restored
            // afterwards. This keeps the "INS" or "UPD" chosen by getEqualNoModal.
            sMode112 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3I112( ) ;
            Gx_mode = sMode112;
         }
         else
         {
            RcdFound112 = 0;
            // If no row is found, the non-key fields are cleared so that nothing from an earlier
            // subscription stays on screen.
            InitializeNonKey3I112( ) ;
         }
         pr_default.close(4);
      }

      protected void getEqualNoModal( )
      {
         GetKey3I112( ) ;
         // Chooses the mode from existence: a missing key prepares an insert and an existing one
         // an update. The full read follows.
         Gx_mode = (RcdFound112 == 0) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound112 = 0;
         // Cursor 7 returns the smallest number above the current one. For example, with 8, 12 and
         // 15 stored and 10 current, it moves to 12. If nothing is larger, A671AssNro stays as it
         // was and RcdFound112 is 0.
         pr_default.execute(7, new Object[] {A671AssNro});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A671AssNro = T003I9_A671AssNro[0];
            RcdFound112 = 1;
         }
         pr_default.close(7);
      }

      protected void move_previous( )
      {
         RcdFound112 = 0;
         // Cursor 8 returns the largest number below the current one. With the same data, 10 moves
         // to 8.
         pr_default.execute(8, new Object[] {A671AssNro});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A671AssNro = T003I10_A671AssNro[0];
            RcdFound112 = 1;
         }
         pr_default.close(8);
      }

      /// <summary>The events the form posts: confirm, get and the moves between subscriptions.</summary>
      protected new void Process( )
      {
         // Only posts carry an event name.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The name is one type letter, the event and a final dot. For example, "EENTER."
               // gives type "E" and "ENTER.", and the dot is then cut off to leave "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Only type "E" names ending in "." are dispatched. A name without a branch, such
               // as the "HELP" from "EHELP.", reaches no handler.
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
               }
               // Is set for any non-empty event name, whether or not a branch matched.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Confirm: a stored subscription gets its route rows saved (or is deleted in delete mode); one not
      /// stored is added with its rows; one read that is gone meanwhile is refused.
      /// </summary>
      protected void btn_enter( )
      {
         // Confirm sets 1 here, while btn_get sets 2.
         nKeyPressed = 1;
         // Rechecks at confirm time whether the key exists now, rather than relying on the earlier
         // read.
         GetKey3I112( ) ;
         if ( RcdFound112 == 1 )
         {
            // An existing key in insert mode is a duplicate and is refused.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "noupdate", ""), "DuplicatePrimaryKey", 1);
               AnyError = 1;
            }
            else if ( A671AssNro != Z671AssNro )
            {
               GX_msglist.addItem(context.GetMessage( "getbeforeupd", ""), "CandidateKeyNotFound", 1);
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update3I112( ) ;
            }
         }
         else if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) && ( A671AssNro == Z671AssNro ) )
         {
            GX_msglist.addItem(context.GetMessage( "recdeleted", ""), 1);
            AnyError = 1;
         }
         else
         {
            Gx_mode = "INS";
            Insert3I112( ) ;
         }
         // Runs after every branch, including errors. The mode is reset only when trnEnded is 1,
         // and trnEnded is cleared here so the reset happens once.
         AfterTrn( ) ;
      }

      protected new void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }

      protected void btn_get( )
      {
         nKeyPressed = 2;
         // Clears IsConfirmed so the subscription just fetched needs a fresh confirm.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // When the key is not found, getEqualNoModal has already left "INS" mode, and the error
         // is added on top of that.
         if ( RcdFound112 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "keynfound", ""), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>The toolbar: confirm, help and back, with the screen's title.</summary>
      protected void wb_table1_3_3I112( bool wbgen )
      {
         // When wbgen is false, nothing is written, but the closing method is still called with
         // the same flag.
         if ( wbgen )
         {
            WriteHtmlText( "<table id=\""+tbltbl3_Internalname+"\" class=\"Table\" cellpadding=\"1\" cellspacing=\"2\">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            // The event string "EENTER." is what Process receives as _EventName and dispatches to
            // btn_enter.
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", "", "BtnEnter", 1, 1, 5, bttButton1_Jsonclick, "EENTER.", "", "", "", "'HLP_TImt026.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", "", "BtnEnter", 1, 1, 3, bttButton2_Jsonclick, "EHELP.", "", "", "", "'HLP_TImt026.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", "", "BtnEnter", 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", "", "", "", "'HLP_TImt026.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Roteiro de circulação", "", "", 0, lblTextblock1_Jsonclick, "", "", "TextTable", "'HLP_TImt026.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_3I112e( true) ;
         }
         else
         {
            wb_table1_3_3I112e( false) ;
         }
      }

      /// <summary>The titles of the route grid, written once before its first row.</summary>
      protected void grid_header22( )
      {
         // grid22header makes the titles appear only once per page, however many times this is
         // called.
         if ( ! grid22header )
         {
            grid22header = true;
            // Titles and aligns are parallel seven-entry arrays matched by index. The first column
            // is titled "Apagar" only when nRcdExists_113 or nIsMod_113 is 1, otherwise it is
            // blank; the fifth column title is always empty and centred.
            string[] titles = new string[] {(( nRcdExists_113 == 1 ) || ( nIsMod_113 == 1 )) ? "Apagar" : "", "Layout", "Sequência", "Usuário", "", "Nome", "Dias"};
            string[] aligns = new string[] {"RIGHT", "LEFT", "RIGHT", "LEFT", "CENTER", "LEFT", "RIGHT"};
            // A title back style of 0 gives a transparent background; any other value writes no
            // style attribute at all.
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            for ( int i = 0 ; i < titles.Length ; i++ )
            {
               // The class and style attributes are left out when their strings are empty.
               WriteHtmlText( "<th align=\""+aligns[i]+"\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
               SendWebValue( titles[i]) ;
               WriteHtmlTextNl( "</th>") ;
            }
            WriteHtmlTextNl( "</tr>") ;
         }
      }
   }
}
