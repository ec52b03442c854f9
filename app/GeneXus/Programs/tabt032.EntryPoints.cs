/*
 * Serves one document row per request. webExecute builds the cursor buffers and the data store on
 * first use, and UserMain then takes one of two paths. On a plain request it loads the document
 * named by the first URL parameter; on a post it rebuilds the values from the form and dispatches
 * the posted event. Draw renders the page afterwards. Each A field holds the value on screen and
 * each Z field the value as last read from the store. The Z values travel in hidden fields so
 * CheckOptimisticConcurrency can compare them with the stored row before an update or delete.
 * Writes end in EndLevel, which commits or rolls back.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the document data screen (tabt032) that its only piece calls but does not hold: the cursors'
   /// buffers and the data store, the request cycle (the document read from the address or the post, the posted
   /// event dispatched), the document level (T0008 with its periodical and type: read, checked, inserted, changed
   /// when nobody else changed it since it was read, deleted, browsed) and the form with its hidden fields. Cursor
   /// numbers are those of tabt032__default.
   /// </summary>
   public partial class tabt032 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Used when the screen is the request's own entry point: it builds its own context and loads
      /// the data stores before anything reads from them.
      /// </summary>
      public tabt032( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when a caller already owns a context; the caller's data stores are used and nothing
      /// is loaded here.
      /// </summary>
      public tabt032( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Must run before initialize, which names the combo and adds its items; webExecute calls the
      /// two in that order.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTidIndModo = new GXCombobox();
      }

      /// <summary>
      /// Every buffer is a one-element array. After each fetch the data store writes a cursor's
      /// columns into element 0 of the arrays, in the order listed for that cursor below.
      /// </summary>
      public override void initialize( )
      {
         Form = new GXWebForm();
         Gx_mode = "";
         sEvt = "";
         gxfirstwebparm = "";
         A945TidIndModo = "";
         A795PerDesLong = "";
         A1TidCod = "";
         T000C2_A5DocNro = new int[1] ;
         T000C2_A9PerNro = new int[1] ;
         T000C2_n9PerNro = new bool[] {false} ;
         T000C2_A1TidCod = new String[] {""} ;
         T000C2_A511DocNroPubl = new String[] {""} ;
         T000C2_A513DocNroVolu = new String[] {""} ;
         T000C2_A495DocDesBibl = new String[] {""} ;
         T000C2_A507DocNomApli = new String[] {""} ;
         T000C2_A496DocDesCole = new String[] {""} ;
         T000C2_A502DocDesNotG = new String[] {""} ;
         T000C2_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T000C2_A516DocQtdVolu = new short[1] ;
         T000C2_A503DocDesPagi = new String[] {""} ;
         T000C2_A499DocDesISBN = new String[] {""} ;
         T000C2_A508DocNomCong = new String[] {""} ;
         T000C2_A1319RpiNroSequ = new int[1] ;
         T000C2_n1319RpiNroSequ = new bool[] {false} ;
         T000C3_A5DocNro = new int[1] ;
         T000C3_A9PerNro = new int[1] ;
         T000C3_n9PerNro = new bool[] {false} ;
         T000C3_A1TidCod = new String[] {""} ;
         T000C3_A511DocNroPubl = new String[] {""} ;
         T000C3_A513DocNroVolu = new String[] {""} ;
         T000C3_A495DocDesBibl = new String[] {""} ;
         T000C3_A507DocNomApli = new String[] {""} ;
         T000C3_A496DocDesCole = new String[] {""} ;
         T000C3_A502DocDesNotG = new String[] {""} ;
         T000C3_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T000C3_A516DocQtdVolu = new short[1] ;
         T000C3_A503DocDesPagi = new String[] {""} ;
         T000C3_A499DocDesISBN = new String[] {""} ;
         T000C3_A508DocNomCong = new String[] {""} ;
         T000C3_A1319RpiNroSequ = new int[1] ;
         T000C3_n1319RpiNroSequ = new bool[] {false} ;
         T000C4_A5DocNro = new int[1] ;
         T000C4_A9PerNro = new int[1] ;
         T000C4_n9PerNro = new bool[] {false} ;
         T000C4_A1TidCod = new String[] {""} ;
         T000C4_A511DocNroPubl = new String[] {""} ;
         T000C4_A513DocNroVolu = new String[] {""} ;
         T000C4_A495DocDesBibl = new String[] {""} ;
         T000C4_A507DocNomApli = new String[] {""} ;
         T000C4_A496DocDesCole = new String[] {""} ;
         T000C4_A502DocDesNotG = new String[] {""} ;
         T000C4_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T000C4_A516DocQtdVolu = new short[1] ;
         T000C4_A503DocDesPagi = new String[] {""} ;
         T000C4_A499DocDesISBN = new String[] {""} ;
         T000C4_A508DocNomCong = new String[] {""} ;
         T000C4_A1319RpiNroSequ = new int[1] ;
         T000C4_n1319RpiNroSequ = new bool[] {false} ;
         T000C4_A795PerDesLong = new String[] {""} ;
         T000C4_A945TidIndModo = new String[] {""} ;
         T000C5_A5DocNro = new int[1] ;
         T000C8_A795PerDesLong = new String[] {""} ;
         T000C9_A945TidIndModo = new String[] {""} ;
         T000C10_A5DocNro = new int[1] ;
         T000C11_A5DocNro = new int[1] ;
         T000C13_A5DocNro = new int[1] ;
         T000C14_A5DocNro = new int[1] ;
         T000C15_A795PerDesLong = new String[] {""} ;
         T000C16_A945TidIndModo = new String[] {""} ;
         // The rows of this table are indexed by cursor number, and cursor n fills the T000C(n+2)
         // buffers: index 0 fills T000C2, index 2 fills T000C4, index 6 fills T000C8. The empty
         // rows at 4, 5 and 10 are the insert, update and delete statements, which return no
         // columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.tabt032__default(),
            new Object[][] {
               new Object[] {
               T000C2_A5DocNro, T000C2_A9PerNro, T000C2_n9PerNro, T000C2_A1TidCod, T000C2_A511DocNroPubl, T000C2_A513DocNroVolu, T000C2_A495DocDesBibl, T000C2_A507DocNomApli, T000C2_A496DocDesCole, T000C2_A502DocDesNotG, T000C2_A10DocDatInse, T000C2_A516DocQtdVolu, T000C2_A503DocDesPagi, T000C2_A499DocDesISBN, T000C2_A508DocNomCong, T000C2_A1319RpiNroSequ, T000C2_n1319RpiNroSequ
               }
               ,               new Object[] {
               T000C3_A5DocNro, T000C3_A9PerNro, T000C3_n9PerNro, T000C3_A1TidCod, T000C3_A511DocNroPubl, T000C3_A513DocNroVolu, T000C3_A495DocDesBibl, T000C3_A507DocNomApli, T000C3_A496DocDesCole, T000C3_A502DocDesNotG, T000C3_A10DocDatInse, T000C3_A516DocQtdVolu, T000C3_A503DocDesPagi, T000C3_A499DocDesISBN, T000C3_A508DocNomCong, T000C3_A1319RpiNroSequ, T000C3_n1319RpiNroSequ
               }
               ,               new Object[] {
               T000C4_A5DocNro, T000C4_A9PerNro, T000C4_n9PerNro, T000C4_A1TidCod, T000C4_A511DocNroPubl, T000C4_A513DocNroVolu, T000C4_A495DocDesBibl, T000C4_A507DocNomApli, T000C4_A496DocDesCole, T000C4_A502DocDesNotG, T000C4_A10DocDatInse, T000C4_A516DocQtdVolu, T000C4_A503DocDesPagi, T000C4_A499DocDesISBN, T000C4_A508DocNomCong, T000C4_A1319RpiNroSequ, T000C4_n1319RpiNroSequ, T000C4_A795PerDesLong, T000C4_A945TidIndModo
               }
               ,               new Object[] {
               T000C5_A5DocNro
               }
               ,               new Object[] {
               }
               ,               new Object[] {
               }
               ,               new Object[] {
               T000C8_A795PerDesLong
               }
               ,               new Object[] {
               T000C9_A945TidIndModo
               }
               ,               new Object[] {
               T000C10_A5DocNro
               }
               ,               new Object[] {
               T000C11_A5DocNro
               }
               ,               new Object[] {
               }
               ,               new Object[] {
               T000C13_A5DocNro
               }
               ,               new Object[] {
               T000C14_A5DocNro
               }
               ,               new Object[] {
               T000C15_A795PerDesLong
               }
               ,               new Object[] {
               T000C16_A945TidIndModo
               }
            }
         );

         // These names are also the post field names that UserMain reads back with cgiGet, so
         // PERNRO and TIDCOD must match on both sides.
         edtPerNro_Internalname = "PERNRO";
         edtTidCod_Internalname = "TIDCOD";
         cmbTidIndModo_Internalname = "TIDINDMODO";
         bttBtn_get_Internalname = "BTN_GET";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_delete_Internalname = "BTN_DELETE";
         cmbTidIndModo.Name = "TIDINDMODO";
         // The combo's value is the type's mode (N or S), copied from the type row into
         // A945TidIndModo; it is displayed, not posted back.
         cmbTidIndModo.addItem("N", "Não seriada", 0);
         cmbTidIndModo.addItem("S", "Seriada", 0);
         // Marks the instance as set up, so a later webExecute on the same instance skips
         // createObjects and initialize.
         initialized = 1;
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // The first parameter is read before UserMain, which uses it as the document number on a
         // plain request.
         gxfirstwebparm = GetNextPar( );
         context.SetTheme("GeneXusX");
         UserMain( ) ;
         Draw( ) ;
         cleanup();
      }

      protected void UserMain( )
      {
         // Anything but a POST is treated as a fresh page; no posted values or events are read on
         // this path.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the document named by the first parameter, if any. */
            Gx_mode = "INS";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               // The parameter is parsed with "." as decimal point and truncated to int; for
               // example "42" loads document 42, and if no row has that number a "key not found"
               // message is shown.
               A5DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               getEqualNoModal( ) ;
            }
            // Sets the buttons from the mode and RcdFound left by the load. With no parameter, the
            // mode stays INS, so the get button is disabled.
            standaloneModal( ) ;
            return;
         }
         // On a post every value comes back from the form: A values from the edit fields, Z values
         // from the hidden fields written by SendCloseFormHiddens, and the mode from the hidden
         // Mode field.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         A5DocNro = (int)(context.localUtil.CToN( cgiGet( "DOCNRO"), ",", "."));
         Z5DocNro = (int)(context.localUtil.CToN( cgiGet( "Z5DocNro"), ",", "."));
         A9PerNro = (int)(context.localUtil.CToN( cgiGet( "PERNRO"), ",", "."));
         Z9PerNro = (int)(context.localUtil.CToN( cgiGet( "Z9PerNro"), ",", "."));
         A1TidCod = cgiGet( "TIDCOD");
         Z1TidCod = cgiGet( "Z1TidCod");
         A511DocNroPubl = cgiGet( "DOCNROPUBL");
         Z511DocNroPubl = cgiGet( "Z511DocNroPubl");
         A513DocNroVolu = cgiGet( "DOCNROVOLU");
         Z513DocNroVolu = cgiGet( "Z513DocNroVolu");
         A495DocDesBibl = cgiGet( "DOCDESBIBL");
         Z495DocDesBibl = cgiGet( "Z495DocDesBibl");
         A507DocNomApli = cgiGet( "DOCNOMAPLI");
         Z507DocNomApli = cgiGet( "Z507DocNomApli");
         A496DocDesCole = cgiGet( "DOCDESCOLE");
         Z496DocDesCole = cgiGet( "Z496DocDesCole");
         A502DocDesNotG = cgiGet( "DOCDESNOTG");
         Z502DocDesNotG = cgiGet( "Z502DocDesNotG");
         A10DocDatInse = context.localUtil.CToD( cgiGet( "DOCDATINSE"), 2);
         Z10DocDatInse = context.localUtil.CToD( cgiGet( "Z10DocDatInse"), 0);
         A516DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "DOCQTDVOLU"), ",", "."));
         Z516DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z516DocQtdVolu"), ",", "."));
         A503DocDesPagi = cgiGet( "DOCDESPAGI");
         Z503DocDesPagi = cgiGet( "Z503DocDesPagi");
         A499DocDesISBN = cgiGet( "DOCDESISBN");
         Z499DocDesISBN = cgiGet( "Z499DocDesISBN");
         A508DocNomCong = cgiGet( "DOCNOMCONG");
         Z508DocNomCong = cgiGet( "Z508DocNomCong");
         A1319RpiNroSequ = (int)(context.localUtil.CToN( cgiGet( "RPINROSEQU"), ",", "."));
         Z1319RpiNroSequ = (int)(context.localUtil.CToN( cgiGet( "Z1319RpiNroSequ"), ",", "."));
         // A zero periodical number is taken as "no periodical". CheckExtendedTable then skips the
         // periodical lookup, and the insert and update pass the null flag together with the
         // value.
         n9PerNro = ( A9PerNro == 0 );
         A1319RpiNroSequ = (int)(context.localUtil.CToN( cgiGet( "RPINROSEQU"), ",", "."));
         Z1319RpiNroSequ = (int)(context.localUtil.CToN( cgiGet( "Z1319RpiNroSequ"), ",", "."));
         // Same rule for the sequence number: zero is stored as null.
         n1319RpiNroSequ = ( A1319RpiNroSequ == 0 );
         sEvt = cgiGet( "_EventName");
         // Only names shaped like "E<name>." are events, such as "EENTER." from the buttons in
         // Draw. Any other value returns here, and the page is redrawn from the posted values
         // without touching the store.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Strips the leading E and the trailing dot: "EENTER." has 7 characters, and 5 characters
         // taken from position 2 give "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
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
            AfterKeyLoadScreen( ) ;
         }
         else
         {
            /* FIRST, LAST, NEXT, PREVIOUS: cursors 11, 12, 8, 9. */
            int cursor = (StringUtil.StrCmp(sEvt, "FIRST") == 0) ? 11 : (StringUtil.StrCmp(sEvt, "LAST") == 0) ? 12 : (StringUtil.StrCmp(sEvt, "NEXT") == 0) ? 8 : (StringUtil.StrCmp(sEvt, "PREVIOUS") == 0) ? 9 : -1;
            if ( cursor < 0 )
            {
               return;
            }
            // NEXT and PREVIOUS (cursors 8 and 9) take the current key as their starting point;
            // FIRST and LAST (11 and 12) take no parameters.
            pr_default.execute(cursor, ( cursor <= 9 ) ? new Object[] {A5DocNro} : new Object[] {});
            // When the cursor finds no row (status 101), the key stays as it was and only a
            // message is added; the current document is then reloaded below.
            if ( (pr_default.getStatus(cursor) != 101) )
            {
               // Each cursor fills its own buffer by the n+2 rule: cursor 11 fills T000C13, 12
               // fills T000C14, 8 fills T000C10, and 9 fills T000C11.
               A5DocNro = (cursor == 11) ? T000C13_A5DocNro[0] : (cursor == 12) ? T000C14_A5DocNro[0] : (cursor == 8) ? T000C10_A5DocNro[0] : T000C11_A5DocNro[0];
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            // The cursor is closed before AfterKeyLoadScreen opens cursor 2 to read the chosen
            // document.
            pr_default.close(cursor);
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>A new document is inserted and a known one changed, after its periodical and type are checked.</summary>
      protected void btn_enter( )
      {
         // GetKey only sets RcdFound from the key on screen. CheckExtendedTable then sets AnyError
         // and fills the periodical description and the type's mode.
         GetKey( ) ;
         CheckExtendedTable( ) ;
         if ( AnyError == 0 )
         {
            // No stored row with this key means insert. The parameters pass each nullable column's
            // null flag just before its value.
            if ( RcdFound == 0 )
            {
               Gx_mode = "INS";
               /* Using cursor T000C6 */
               pr_default.execute(4, new Object[] {A5DocNro, n9PerNro, A9PerNro, A1TidCod, A511DocNroPubl, A513DocNroVolu, A495DocDesBibl, A507DocNomApli, A496DocDesCole, A502DocDesNotG, A10DocDatInse, A516DocQtdVolu, A503DocDesPagi, A499DocDesISBN, A508DocNomCong, n1319RpiNroSequ, A1319RpiNroSequ});
               pr_default.close(4);
            }
            else if ( A5DocNro != Z5DocNro )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "UPD";
               // The update runs only if the stored row still matches the Z values. The key is the
               // last parameter, after the column values.
               CheckOptimisticConcurrency( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000C7 */
                  pr_default.execute(5, new Object[] {n9PerNro, A9PerNro, A1TidCod, A511DocNroPubl, A513DocNroVolu, A495DocDesBibl, A507DocNomApli, A496DocDesCole, A502DocDesNotG, A10DocDatInse, A516DocQtdVolu, A503DocDesPagi, A499DocDesISBN, A508DocNomCong, n1319RpiNroSequ, A1319RpiNroSequ, A5DocNro});
                  pr_default.close(5);
               }
            }
         }
         // The message is picked from the mode at this point. On any error EndLevel rolls back and
         // does not use it.
         EndLevel( (StringUtil.StrCmp(Gx_mode, "INS") == 0) ? "GXM_sucadded" : "GXM_sucupdated") ;
      }

      protected void btn_delete( )
      {
         GetKey( ) ;
         // Deleting a key with no stored row is refused before any write.
         if ( RcdFound == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            return;
         }
         Gx_mode = "DLT";
         // As with updates, a row changed by someone else since the page was read is not deleted.
         CheckOptimisticConcurrency( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000C12 */
            pr_default.execute(10, new Object[] {A5DocNro});
            pr_default.close(10);
         }
         EndLevel( "GXM_sucdeleted") ;
         // After a successful delete, the screen goes back to insert mode with key 0.
         // getEqualNoModal adds no "not found" message for key 0.
         if ( AnyError == 0 )
         {
            Gx_mode = "INS";
            A5DocNro = 0;
            getEqualNoModal( ) ;
         }
      }

      /// <summary>The writes are committed with the success message, or undone on any error; the stored document is read again.</summary>
      protected void EndLevel( string message )
      {
         if ( AnyError == 0 )
         {
            // Commit and rollback are keyed by the program name and cover every write made through
            // pr_default during this request.
            context.CommitDataStores("tabt032",pr_default);
            GX_msglist.addItem(context.GetMessage( message, ""), 0, "");
            // After an insert or update the row is read again, so the Z values and hidden fields
            // hold the committed state for the next post. After a delete there is no row to read.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
            {
               getEqualNoModal( ) ;
            }
         }
         else
         {
            context.RollbackDataStores("tabt032",pr_default);
         }
      }

      /// <summary>The periodical, when given, must exist; the type must exist (its mode comes with it).</summary>
      protected void CheckExtendedTable( )
      {
         // The periodical is looked up only when one was given, meaning a non-zero number.
         if ( ! n9PerNro )
         {
            /* Using cursor T000C8 */
            pr_default.execute(6, new Object[] {n9PerNro, A9PerNro});
            if ( (pr_default.getStatus(6) == 101) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               // Puts the cursor on the field that failed. If both lookups fail, the type field
               // wins because it is set later.
               GX_FocusControl = edtPerNro_Internalname;
            }
            else
            {
               // The periodical's description is copied only for display; it is not written with
               // the document.
               A795PerDesLong = T000C8_A795PerDesLong[0];
            }
            pr_default.close(6);
         }
         /* Using cursor T000C9 */
         pr_default.execute(7, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         else
         {
            // The mode shown in the combo comes from the type row, not from the form.
            A945TidIndModo = T000C9_A945TidIndModo[0];
         }
         pr_default.close(7);
      }

      /// <summary>The stored document, read locked, must still hold what was read with the page.</summary>
      protected void CheckOptimisticConcurrency( )
      {
         /* Using cursor T000C2 */
         pr_default.execute(0, new Object[] {A5DocNro});
         // A missing row, or any column whose stored value differs from the Z value read with the
         // page, counts as changed. For example, the page read volumes 2 and another user saved 3:
         // Z516DocQtdVolu 2 differs from 3, AnyError is set, and EndLevel rolls back. Text is
         // compared with StrCmp.
         if ( (pr_default.getStatus(0) == 101) || ( Z9PerNro != T000C2_A9PerNro[0] ) || ( StringUtil.StrCmp(Z1TidCod, T000C2_A1TidCod[0]) != 0 ) || ( StringUtil.StrCmp(Z511DocNroPubl, T000C2_A511DocNroPubl[0]) != 0 ) || ( StringUtil.StrCmp(Z513DocNroVolu, T000C2_A513DocNroVolu[0]) != 0 ) || ( StringUtil.StrCmp(Z495DocDesBibl, T000C2_A495DocDesBibl[0]) != 0 ) || ( StringUtil.StrCmp(Z507DocNomApli, T000C2_A507DocNomApli[0]) != 0 ) || ( StringUtil.StrCmp(Z496DocDesCole, T000C2_A496DocDesCole[0]) != 0 ) || ( StringUtil.StrCmp(Z502DocDesNotG, T000C2_A502DocDesNotG[0]) != 0 ) || ( Z10DocDatInse != T000C2_A10DocDatInse[0] ) || ( Z516DocQtdVolu != T000C2_A516DocQtdVolu[0] ) || ( StringUtil.StrCmp(Z503DocDesPagi, T000C2_A503DocDesPagi[0]) != 0 ) || ( StringUtil.StrCmp(Z499DocDesISBN, T000C2_A499DocDesISBN[0]) != 0 ) || ( StringUtil.StrCmp(Z508DocNomCong, T000C2_A508DocNomCong[0]) != 0 ) || ( Z1319RpiNroSequ != T000C2_A1319RpiNroSequ[0] ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0008"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Checks only that the key exists: the T000C5 buffer is not copied, so the values on screen
      /// are left as posted.
      /// </summary>
      protected void GetKey( )
      {
         /* Using cursor T000C5 */
         pr_default.execute(3, new Object[] {A5DocNro});
         RcdFound = (short)((pr_default.getStatus(3) != 101) ? 1 : 0);
         pr_default.close(3);
      }

      /// <summary>The document with its periodical's name and its type's mode (cursor 2); an unknown one leaves the fields clear.</summary>
      protected void getEqualNoModal( )
      {
         /* Using cursor T000C4 */
         pr_default.execute(2, new Object[] {A5DocNro});
         // Status 101 means no row. Otherwise every column, plus the joined periodical description
         // and type mode, is copied onto the screen.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound = 1;
            Gx_mode = "UPD";
            A5DocNro = T000C4_A5DocNro[0];
            A9PerNro = T000C4_A9PerNro[0];
            n9PerNro = T000C4_n9PerNro[0];
            A1TidCod = T000C4_A1TidCod[0];
            A511DocNroPubl = T000C4_A511DocNroPubl[0];
            A513DocNroVolu = T000C4_A513DocNroVolu[0];
            A495DocDesBibl = T000C4_A495DocDesBibl[0];
            A507DocNomApli = T000C4_A507DocNomApli[0];
            A496DocDesCole = T000C4_A496DocDesCole[0];
            A502DocDesNotG = T000C4_A502DocDesNotG[0];
            A10DocDatInse = T000C4_A10DocDatInse[0];
            A516DocQtdVolu = T000C4_A516DocQtdVolu[0];
            A503DocDesPagi = T000C4_A503DocDesPagi[0];
            A499DocDesISBN = T000C4_A499DocDesISBN[0];
            A508DocNomCong = T000C4_A508DocNomCong[0];
            A1319RpiNroSequ = T000C4_A1319RpiNroSequ[0];
            n1319RpiNroSequ = T000C4_n1319RpiNroSequ[0];
            A795PerDesLong = T000C4_A795PerDesLong[0];
            A945TidIndModo = T000C4_A945TidIndModo[0];
            // Setting each Z to its A value records the state just read. That state is sent back
            // in the hidden fields and compared by CheckOptimisticConcurrency on the next post.
            Z5DocNro = A5DocNro;
            Z9PerNro = A9PerNro;
            Z1TidCod = A1TidCod;
            Z511DocNroPubl = A511DocNroPubl;
            Z513DocNroVolu = A513DocNroVolu;
            Z495DocDesBibl = A495DocDesBibl;
            Z507DocNomApli = A507DocNomApli;
            Z496DocDesCole = A496DocDesCole;
            Z502DocDesNotG = A502DocDesNotG;
            Z10DocDatInse = A10DocDatInse;
            Z516DocQtdVolu = A516DocQtdVolu;
            Z503DocDesPagi = A503DocDesPagi;
            Z499DocDesISBN = A499DocDesISBN;
            Z508DocNomCong = A508DocNomCong;
            Z1319RpiNroSequ = A1319RpiNroSequ;
            Z795PerDesLong = A795PerDesLong;
            Z945TidIndModo = A945TidIndModo;
         }
         else
         {
            RcdFound = 0;
            Gx_mode = "INS";
            // Key 0 means no document was asked for, so no "not found" message is added.
            if ( A5DocNro != 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            }
         }
         pr_default.close(2);
         // Set after either branch, so the combo shows whatever mode value the fields hold now.
         cmbTidIndModo.CurrentValue = A945TidIndModo;
      }

      protected void AfterKeyLoadScreen( )
      {
         // Clears the confirmation before the new document is loaded and the buttons are reset.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>The get button needs a stored document; nothing is changed in display mode; delete needs a stored one.</summary>
      protected void standaloneModal( )
      {
         // Insert mode disables the get button. Any other mode enables it.
         bttBtn_get_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 0 : 1;
         bttBtn_enter_Enabled = ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? 0 : 1;
         bttBtn_check_Enabled = bttBtn_enter_Enabled;
         // Delete is enabled only while the last read found a stored row.
         bttBtn_delete_Enabled = ( RcdFound == 0 ) ? 0 : 1;
      }

      /// <summary>Nothing is loaded on demand by this screen.</summary>
      protected void dynload_actions( )
      {
      }

      protected void Draw( )
      {
         // Nothing is written when the request is being redirected.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Display mode makes every data field read-only; other modes leave them editable.
            int enabled = ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? 0 : 1;
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
            context.WriteHtmlText( "<title>Documentos</title>") ;
            context.CloseHtmlHeader();
            context.WriteHtmlText( "<body class=\"Form\">") ;
            // The form posts back to this same page, where UserMain reads the fields by these
            // control names.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt032.aspx")+"\" class=\"Form\">") ;
            // Starts empty. A button click sets it to the button's event string (EGET., EENTER. or
            // EDELETE.), which UserMain then dispatches.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "<table><tbody>") ;
            // The key field is editable only when no stored row was found, so a loaded document's
            // key cannot be retyped.
            Field( "Documento", "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ",", "")), ( RcdFound == 0 ) ? 1 : 0);
         Field( "Periódico", "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 6, 0, ",", "")), enabled);
         // The periodical's description is always read-only, since it comes from the periodical
         // row.
         Field( "Descrição", "PERDESLONG", StringUtil.RTrim( A795PerDesLong), 0);
         Field( "Tipo", "TIDCOD", StringUtil.RTrim( A1TidCod), enabled);
         Field( "Número da publicação", "DOCNROPUBL", StringUtil.RTrim( A511DocNroPubl), enabled);
         Field( "Volume", "DOCNROVOLU", StringUtil.RTrim( A513DocNroVolu), enabled);
         Field( "Bibliografia", "DOCDESBIBL", StringUtil.RTrim( A495DocDesBibl), enabled);
         Field( "Aplicação", "DOCNOMAPLI", StringUtil.RTrim( A507DocNomApli), enabled);
         Field( "Coleção", "DOCDESCOLE", StringUtil.RTrim( A496DocDesCole), enabled);
         Field( "Notas gerais", "DOCDESNOTG", StringUtil.RTrim( A502DocDesNotG), enabled);
         Field( "Inserção", "DOCDATINSE", context.localUtil.Format( A10DocDatInse, "99/99/9999"), enabled);
         Field( "Volumes", "DOCQTDVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A516DocQtdVolu), 6, 0, ",", "")), enabled);
         Field( "Páginas", "DOCDESPAGI", StringUtil.RTrim( A503DocDesPagi), enabled);
         Field( "ISBN", "DOCDESISBN", StringUtil.RTrim( A499DocDesISBN), enabled);
         Field( "Congresso", "DOCNOMCONG", StringUtil.RTrim( A508DocNomCong), enabled);
            context.WriteHtmlText( "<tr><td>Modo</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbTidIndModo, cmbTidIndModo_Internalname, StringUtil.RTrim( A945TidIndModo), 1, "", 0, "", "char", "", 1, 0, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_tabt032.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_tabt032.htm");
            GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_tabt032.htm");
            GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_tabt032.htm");
            // The hidden fields go inside the form before it is closed, so they are posted with
            // it.
            send_integrity_footer_hashes( ) ;
            SendCloseFormHiddens( ) ;
            context.WriteHtmlTextNl( "</form>") ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Writes one table row: the caption is HTML-encoded. The control name becomes the post field
      /// name that UserMain reads back, so renaming it here breaks that round trip.
      /// </summary>
      void Field( string caption, string ctrl, string value, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", 40, "chr", 1, "row", 250, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt032.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>The values the screen's own checks read back with the key (the mode and the screen flag), sent at the form's foot.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The mode is right-trimmed, and the screen flag is written as one digit with no
         // decimals.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>The stored values as read with the page, the repository item, the confirmation and the mode.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Each Z value is posted back under its own name and read into the matching Z field in
         // UserMain. Numbers are written with no decimals and left-trimmed, so 1234 is sent as
         // "1234", and dates as 99/99/9999, the forms that UserMain parses.
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
         GxWebStd.gx_hidden_field( context, "Z511DocNroPubl", StringUtil.RTrim( Z511DocNroPubl));
         GxWebStd.gx_hidden_field( context, "Z513DocNroVolu", StringUtil.RTrim( Z513DocNroVolu));
         GxWebStd.gx_hidden_field( context, "Z495DocDesBibl", StringUtil.RTrim( Z495DocDesBibl));
         GxWebStd.gx_hidden_field( context, "Z507DocNomApli", StringUtil.RTrim( Z507DocNomApli));
         GxWebStd.gx_hidden_field( context, "Z496DocDesCole", StringUtil.RTrim( Z496DocDesCole));
         GxWebStd.gx_hidden_field( context, "Z502DocDesNotG", StringUtil.RTrim( Z502DocDesNotG));
         GxWebStd.gx_hidden_field( context, "Z10DocDatInse", context.localUtil.Format(Z10DocDatInse, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516DocQtdVolu), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z503DocDesPagi", StringUtil.RTrim( Z503DocDesPagi));
         GxWebStd.gx_hidden_field( context, "Z499DocDesISBN", StringUtil.RTrim( Z499DocDesISBN));
         GxWebStd.gx_hidden_field( context, "Z508DocNomCong", StringUtil.RTrim( Z508DocNomCong));
         GxWebStd.gx_hidden_field( context, "Z1319RpiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1319RpiNroSequ), 6, 0, ",", "")));
         // The sequence number has no edit field on the page, so its current value also travels as
         // a hidden field and is read back as RPINROSEQU.
         GxWebStd.gx_hidden_field( context, "RPINROSEQU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319RpiNroSequ), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         // Read back first on the next post; it decides the mode the posted values are handled in.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      private GXWebForm Form ;
      /// <summary>
      /// Posted back and forth as IsConfirmed; reset to 0 whenever a new document is loaded.
      /// </summary>
      private short IsConfirmed ;
      /// <summary>
      /// 1 when the last read by GetKey or getEqualNoModal found the row, otherwise 0. It decides
      /// insert versus update, the delete button, and whether the key field is editable.
      /// </summary>
      private short RcdFound ;
      /// <summary>
      /// Zero until initialize has run on this instance.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// The posted event name, later stripped to its bare form such as ENTER.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// First URL parameter, used as the document number on a plain request.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Filled by cursor 0, the read in CheckOptimisticConcurrency whose columns are compared with
      /// the Z values.
      /// </summary>
      private int[] T000C2_A5DocNro ;
      private int[] T000C2_A9PerNro ;
      private bool[] T000C2_n9PerNro ;
      private String[] T000C2_A1TidCod ;
      private String[] T000C2_A511DocNroPubl ;
      private String[] T000C2_A513DocNroVolu ;
      private String[] T000C2_A495DocDesBibl ;
      private String[] T000C2_A507DocNomApli ;
      private String[] T000C2_A496DocDesCole ;
      private String[] T000C2_A502DocDesNotG ;
      private DateTime[] T000C2_A10DocDatInse ;
      private short[] T000C2_A516DocQtdVolu ;
      private String[] T000C2_A503DocDesPagi ;
      private String[] T000C2_A499DocDesISBN ;
      private String[] T000C2_A508DocNomCong ;
      private int[] T000C2_A1319RpiNroSequ ;
      private bool[] T000C2_n1319RpiNroSequ ;
      /// <summary>
      /// Filled by cursor 1; holds the same document columns as T000C2.
      /// </summary>
      private int[] T000C3_A5DocNro ;
      private int[] T000C3_A9PerNro ;
      private bool[] T000C3_n9PerNro ;
      private String[] T000C3_A1TidCod ;
      private String[] T000C3_A511DocNroPubl ;
      private String[] T000C3_A513DocNroVolu ;
      private String[] T000C3_A495DocDesBibl ;
      private String[] T000C3_A507DocNomApli ;
      private String[] T000C3_A496DocDesCole ;
      private String[] T000C3_A502DocDesNotG ;
      private DateTime[] T000C3_A10DocDatInse ;
      private short[] T000C3_A516DocQtdVolu ;
      private String[] T000C3_A503DocDesPagi ;
      private String[] T000C3_A499DocDesISBN ;
      private String[] T000C3_A508DocNomCong ;
      private int[] T000C3_A1319RpiNroSequ ;
      private bool[] T000C3_n1319RpiNroSequ ;
      /// <summary>
      /// Filled by cursor 2, the read in getEqualNoModal; it adds the periodical description and
      /// the type's mode to the document columns.
      /// </summary>
      private int[] T000C4_A5DocNro ;
      private int[] T000C4_A9PerNro ;
      private bool[] T000C4_n9PerNro ;
      private String[] T000C4_A1TidCod ;
      private String[] T000C4_A511DocNroPubl ;
      private String[] T000C4_A513DocNroVolu ;
      private String[] T000C4_A495DocDesBibl ;
      private String[] T000C4_A507DocNomApli ;
      private String[] T000C4_A496DocDesCole ;
      private String[] T000C4_A502DocDesNotG ;
      private DateTime[] T000C4_A10DocDatInse ;
      private short[] T000C4_A516DocQtdVolu ;
      private String[] T000C4_A503DocDesPagi ;
      private String[] T000C4_A499DocDesISBN ;
      private String[] T000C4_A508DocNomCong ;
      private int[] T000C4_A1319RpiNroSequ ;
      private bool[] T000C4_n1319RpiNroSequ ;
      private String[] T000C4_A795PerDesLong ;
      private String[] T000C4_A945TidIndModo ;
      /// <summary>
      /// Filled by cursor 3 in GetKey, where only the status is used.
      /// </summary>
      private int[] T000C5_A5DocNro ;
      /// <summary>
      /// Filled by cursors 6 and 7, the periodical and type lookups in CheckExtendedTable.
      /// </summary>
      private String[] T000C8_A795PerDesLong ;
      private String[] T000C9_A945TidIndModo ;
      /// <summary>
      /// Filled by the navigation cursors 8, 9, 11 and 12; UserMain takes the next key shown from
      /// these.
      /// </summary>
      private int[] T000C10_A5DocNro ;
      private int[] T000C11_A5DocNro ;
      private int[] T000C13_A5DocNro ;
      private int[] T000C14_A5DocNro ;
   }
}
