/*
 * Handles the grid of purchase requests linked to an order: each row pairs the order key
 * A150PedNro with a request key A147SlcNro. The gxLoad methods answer client lookups by running
 * one cursor and writing the fields as a nested array, adding a 101 marker when no row matched.
 * Insert4070, Update4070 and Delete4070 run a fixed chain of validation, concurrency check, the
 * business rules in AfterConfirm4070, the row write, and then UpdateTablesN14070, which writes the
 * order number onto the request row. Each step runs only while AnyError is still 0. The steps
 * share class fields: key attributes, Z-prefixed snapshots of values as first read, RcdFound70 and
 * Gx_mode.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class timt036 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up one request by number with cursor 23 and writes its fields for the client as
      /// [["f1",...,"f11"]], or as [["f1",...,"f11"],101] when no request row exists.
      /// </summary>
      protected void gxLoad_30( int A147SlcNro )
      {
         /* Using cursor T004025 */
         pr_default.execute(23, new Object[] {A147SlcNro});
         // Status 101 from the cursor means no row matched the key; the not-found error is tied to
         // this grid row's own cell, e.g. SLCNRO_0003 when the row suffix is 0003.
         if ( (pr_default.getStatus(23) == 101) )
         {
            GXCCtl = "SLCNRO_" + sGXsfl_126_idx;
            GX_msglist.addItem("Não existe 'Solicitações'.", "ForeignKeyNotFound", 1, GXCCtl);
            // Setting AnyError makes the later steps of an insert or update skip their work.
            AnyError = 1;
            GX_FocusControl = edtSlcNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Copies the first buffered cursor row into the attributes that the response below
         // formats.
         A910SlcNroPedi = T004025_A910SlcNroPedi[0];
         A902SlcDesL1Ti = T004025_A902SlcDesL1Ti[0];
         A908SlcNomL1Au = T004025_A908SlcNomL1Au[0];
         A220SlcDatSoli = T004025_A220SlcDatSoli[0];
         A900SlcDatPreR = T004025_A900SlcDatPreR[0];
         A901SlcDatRece = T004025_A901SlcDatRece[0];
         A912SlcQuantid = T004025_A912SlcQuantid[0];
         A914SlcValUnit = T004025_A914SlcValUnit[0];
         A221SlcNroDocu = T004025_A221SlcNroDocu[0];
         A222SlcIndSitu = T004025_A222SlcIndSitu[0];
         A18ForCod = T004025_A18ForCod[0];
         n18ForCod = T004025_n18ForCod[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // Integers are formatted to width 6 with no decimals and then left-trimmed, so 42 becomes
         // "42"; EncodeJSConstant escapes the text so it can sit inside a quoted script string.
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A910SlcNroPedi), 6, 0, ".", ""))) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A902SlcDesL1Ti)) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A908SlcNomL1Au)) + "\"") ;
         AddString( ",") ;
         // Dates are formatted with the 99/99/9999 picture.
         AddString( "\"" + GXUtil.EncodeJSConstant( context.localUtil.Format(A220SlcDatSoli, "99/99/9999")) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( context.localUtil.Format(A900SlcDatPreR, "99/99/9999")) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( context.localUtil.Format(A901SlcDatRece, "99/99/9999")) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A912SlcQuantid), 6, 0, ".", ""))) + "\"") ;
         AddString( ",") ;
         // The unit value keeps two decimals in a width of 10, so 12.5 is sent as "12.50".
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A914SlcValUnit, 10, 2, ".", ""))) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A221SlcNroDocu), 7, 0, ".", ""))) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A222SlcIndSitu)) + "\"") ;
         AddString( ",") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ".", ""))) + "\"") ;
         AddString( "]") ;
         // The 101 marker goes after the inner array, so the client can tell a missing request
         // apart from a row of empty fields.
         if ( (pr_default.getStatus(23) == 101) )
         {
            AddString( "," );
            AddString( "101" );
         }
         AddString( "]");
         pr_default.close(23);
      }

      /// <summary>
      /// Looks up the description that belongs to a document number; unlike the other lookups, a
      /// miss blanks the field and raises no error message.
      /// </summary>
      protected void gxLoad_32( int A221SlcNroDocu )
      {
         /* Using cursor T004026 */
         pr_default.execute(24, new Object[] {A221SlcNroDocu});
         if ( (pr_default.getStatus(24) != 101) )
         {
            A904SlcDscTitu = T004026_A904SlcDscTitu[0];
            n904SlcDscTitu = T004026_n904SlcDscTitu[0];
         }
         else
         {
            A904SlcDscTitu = "";
            // The null flag is cleared, so the blank description is treated as a value rather than
            // as null.
            n904SlcDscTitu = false;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A904SlcDscTitu)) + "\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(24) == 101) )
         {
            AddString( "," );
            AddString( "101" );
         }
         AddString( "]");
         pr_default.close(24);
      }

      /// <summary>
      /// Looks up the supplier's short name; n18ForCod goes to the cursor with the code so that a
      /// null supplier code can be matched.
      /// </summary>
      protected void gxLoad_31( int A18ForCod )
      {
         /* Using cursor T004027 */
         pr_default.execute(25, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(25) == 101) )
         {
            // A supplier code of 0 counts as "no supplier", so a miss for it raises no foreign key
            // error; the 101 marker is still sent.
            if ( ! (0==A18ForCod) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A645ForNomAbre = T004027_A645ForNomAbre[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A645ForNomAbre)) + "\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(25) == 101) )
         {
            AddString( "," );
            AddString( "101" );
         }
         AddString( "]");
         pr_default.close(25);
      }

      /// <summary>
      /// Checks only whether the link row (order, request) exists and sets RcdFound70 to 1 or 0
      /// without loading any fields.
      /// </summary>
      protected void GetKey4070( )
      {
         pr_default.execute(26, new Object[] {A150PedNro, A147SlcNro});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound70 = 1;
         }
         else
         {
            RcdFound70 = 0;
         }
         pr_default.close(26);
      }

      /// <summary>
      /// Loads the link row by its two keys. While standaloneModal4070 and Load4070 run, Gx_mode is
      /// switched to DSP, and the saved mode is restored after them. Each switch is also pushed to
      /// the client.
      /// </summary>
      protected void getByPrimaryKey4070( )
      {
         /* Using cursor T00403 */
         pr_default.execute(1, new Object[] {A150PedNro, A147SlcNro});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4070( 29) ;
            RcdFound70 = 1;
            InitializeNonKey4070( ) ;
            A147SlcNro = T00403_A147SlcNro[0];
            // The Z copies of the keys keep the loaded key so later steps can compare against it.
            Z150PedNro = A150PedNro;
            Z147SlcNro = A147SlcNro;
            sMode70 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal4070( ) ;
            Load4070( ) ;
            Gx_mode = sMode70;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound70 = 0;
            // On a miss the non-key fields are reset, so no values are left over from a previous
            // row.
            InitializeNonKey4070( ) ;
            sMode70 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal4070( ) ;
            Gx_mode = sMode70;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Display and delete modes leave the grid cells read-only.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes4070( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs two checks. Outside insert mode, the link row is re-read with cursor 0: status 103
      /// means it is locked and 101 means it has disappeared. The request row is then read with
      /// cursor 2 in every mode. Cursors 0 and 2 are left open, and EndLevel4070 closes them.
      /// </summary>
      protected void CheckOptimisticConcurrency4070( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.execute(0, new Object[] {A150PedNro, A147SlcNro});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"aqt0021"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"aqt0021"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
         /* Using cursor T00404 */
         pr_default.execute(2, new Object[] {A147SlcNro});
         // The lock check on the request row also applies on insert, because the row is updated
         // afterwards.
         if ( (pr_default.getStatus(2) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"aqt001"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( ! IsIns( ) )
         {
            // Gx_longc gathers mismatches over three conditions. For example, if only the quantity
            // differs, the first test is false, the second sets the flag, and the third block is
            // entered.
            Gx_longc = false;
            if ( ( Z910SlcNroPedi != T00404_A910SlcNroPedi[0] ) || ( StringUtil.StrCmp(Z902SlcDesL1Ti, T00404_A902SlcDesL1Ti[0]) != 0 ) || ( StringUtil.StrCmp(Z908SlcNomL1Au, T00404_A908SlcNomL1Au[0]) != 0 ) || ( Z220SlcDatSoli != T00404_A220SlcDatSoli[0] ) || ( Z900SlcDatPreR != T00404_A900SlcDatPreR[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z901SlcDatRece != T00404_A901SlcDatRece[0] ) || ( Z912SlcQuantid != T00404_A912SlcQuantid[0] ) || ( Z914SlcValUnit != T00404_A914SlcValUnit[0] ) || ( Z221SlcNroDocu != T00404_A221SlcNroDocu[0] ) || ( StringUtil.StrCmp(Z222SlcIndSitu, T00404_A222SlcIndSitu[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Each field that changed is logged with its old and current value, and then a single
            // "record was changed" error is raised.
            if ( Gx_longc || ( Z18ForCod != T00404_A18ForCod[0] ) )
            {
               if ( Z910SlcNroPedi != T00404_A910SlcNroPedi[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcNroPedi");
                  GXUtil.WriteLogRaw("Old: ",Z910SlcNroPedi);
                  GXUtil.WriteLogRaw("Current: ",T00404_A910SlcNroPedi[0]);
               }
               if ( StringUtil.StrCmp(Z902SlcDesL1Ti, T00404_A902SlcDesL1Ti[0]) != 0 )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcDesL1Ti");
                  GXUtil.WriteLogRaw("Old: ",Z902SlcDesL1Ti);
                  GXUtil.WriteLogRaw("Current: ",T00404_A902SlcDesL1Ti[0]);
               }
               if ( StringUtil.StrCmp(Z908SlcNomL1Au, T00404_A908SlcNomL1Au[0]) != 0 )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcNomL1Au");
                  GXUtil.WriteLogRaw("Old: ",Z908SlcNomL1Au);
                  GXUtil.WriteLogRaw("Current: ",T00404_A908SlcNomL1Au[0]);
               }
               if ( Z220SlcDatSoli != T00404_A220SlcDatSoli[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcDatSoli");
                  GXUtil.WriteLogRaw("Old: ",Z220SlcDatSoli);
                  GXUtil.WriteLogRaw("Current: ",T00404_A220SlcDatSoli[0]);
               }
               if ( Z900SlcDatPreR != T00404_A900SlcDatPreR[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcDatPreR");
                  GXUtil.WriteLogRaw("Old: ",Z900SlcDatPreR);
                  GXUtil.WriteLogRaw("Current: ",T00404_A900SlcDatPreR[0]);
               }
               if ( Z901SlcDatRece != T00404_A901SlcDatRece[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcDatRece");
                  GXUtil.WriteLogRaw("Old: ",Z901SlcDatRece);
                  GXUtil.WriteLogRaw("Current: ",T00404_A901SlcDatRece[0]);
               }
               if ( Z912SlcQuantid != T00404_A912SlcQuantid[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcQuantid");
                  GXUtil.WriteLogRaw("Old: ",Z912SlcQuantid);
                  GXUtil.WriteLogRaw("Current: ",T00404_A912SlcQuantid[0]);
               }
               if ( Z914SlcValUnit != T00404_A914SlcValUnit[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcValUnit");
                  GXUtil.WriteLogRaw("Old: ",Z914SlcValUnit);
                  GXUtil.WriteLogRaw("Current: ",T00404_A914SlcValUnit[0]);
               }
               if ( Z221SlcNroDocu != T00404_A221SlcNroDocu[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcNroDocu");
                  GXUtil.WriteLogRaw("Old: ",Z221SlcNroDocu);
                  GXUtil.WriteLogRaw("Current: ",T00404_A221SlcNroDocu[0]);
               }
               if ( StringUtil.StrCmp(Z222SlcIndSitu, T00404_A222SlcIndSitu[0]) != 0 )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"SlcIndSitu");
                  GXUtil.WriteLogRaw("Old: ",Z222SlcIndSitu);
                  GXUtil.WriteLogRaw("Current: ",T00404_A222SlcIndSitu[0]);
               }
               if ( Z18ForCod != T00404_A18ForCod[0] )
               {
                  GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"ForCod");
                  GXUtil.WriteLogRaw("Old: ",Z18ForCod);
                  GXUtil.WriteLogRaw("Current: ",T00404_A18ForCod[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"aqt001"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Adds a link row. Rule and concurrency checks run first. On success the request row gets
      /// the order number through UpdateTablesN14070; on a concurrency failure the row is reloaded.
      /// The extended-table cursors are always closed at the end.
      /// </summary>
      protected void Insert4070( )
      {
         BeforeValidate4070( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4070( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM4070(0) runs before the concurrency check, which relies on the Z values prepared
            // for this level.
            ZM4070( 0) ;
            CheckOptimisticConcurrency4070( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4070( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4070( ) ;
                  if ( AnyError == 0 )
                  {
                     // Inserts the link row; the cursor is closed straight away and its status is
                     // read afterwards.
                     pr_default.execute(27, new Object[] {A150PedNro, A147SlcNro});
                     pr_default.close(27);
                     // Marks cached data for aqt0021 as updated, so later reads do not serve the
                     // state from before the insert.
                     dsDefault.SmartCacheProvider.SetUpdated("aqt0021") ;
                     // Status 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(27) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        UpdateTablesN14070( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // After a lock or change conflict, Load4070 refreshes the row so it shows the
               // stored values.
               Load4070( ) ;
            }
            EndLevel4070( ) ;
         }
         CloseExtendedTableCursors4070( ) ;
      }

      /// <summary>
      /// Updates a link row only when the row is marked modified or dirty; otherwise only
      /// validation runs. No statement for the link row runs here. The write is UpdateTablesN14070,
      /// and then getByPrimaryKey4070 reloads the row so the stored values are shown.
      /// </summary>
      protected void Update4070( )
      {
         BeforeValidate4070( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4070( ) ;
         }
         if ( ( nIsMod_70 != 0 ) || ( nIsDirty_70 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency4070( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm4070( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate4070( ) ;
                     if ( AnyError == 0 )
                     {
                        DeferredUpdate4070( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              UpdateTablesN14070( ) ;
                              getByPrimaryKey4070( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel4070( ) ;
            }
         }
         CloseExtendedTableCursors4070( ) ;
      }

      protected void DeferredUpdate4070( )
      {
      }

      /// <summary>
      /// Removes a link row. Forcing DLT mode first makes the mode checks in the validation and
      /// concurrency steps treat this as a delete.
      /// </summary>
      protected void Delete4070( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4070( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4070( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            // OnDeleteControls4070 reloads the request's current values before the rules in
            // AfterConfirm4070 test them.
            OnDeleteControls4070( ) ;
            AfterConfirm4070( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4070( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes the link row and marks cached data for aqt0021 as updated.
                  pr_default.execute(28, new Object[] {A150PedNro, A147SlcNro});
                  pr_default.close(28);
                  dsDefault.SmartCacheProvider.SetUpdated("aqt0021") ;
                  if ( AnyError == 0 )
                  {
                     UpdateTablesN14070( ) ;
                     // Runs procedure paqp012 on the request number; it is passed by ref, so the
                     // procedure can change A147SlcNro.
                     new paqp012(context ).execute( ref  A147SlcNro) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel4070 runs under DLT, so its mode check also closes cursor 0; the saved mode is
         // then restored.
         sMode70 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4070( ) ;
         Gx_mode = sMode70;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reads the request row into both the Z snapshots and the current attributes, recomputes the
      /// derived total, and then fetches the document description and the supplier name, just as
      /// the gxLoad lookups do.
      /// </summary>
      protected void OnDeleteControls4070( )
      {
         standaloneModal4070( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T004031 */
            pr_default.execute(29, new Object[] {A147SlcNro});
            Z910SlcNroPedi = T004031_A910SlcNroPedi[0];
            Z902SlcDesL1Ti = T004031_A902SlcDesL1Ti[0];
            Z908SlcNomL1Au = T004031_A908SlcNomL1Au[0];
            Z220SlcDatSoli = T004031_A220SlcDatSoli[0];
            Z900SlcDatPreR = T004031_A900SlcDatPreR[0];
            Z901SlcDatRece = T004031_A901SlcDatRece[0];
            Z912SlcQuantid = T004031_A912SlcQuantid[0];
            Z914SlcValUnit = T004031_A914SlcValUnit[0];
            Z221SlcNroDocu = T004031_A221SlcNroDocu[0];
            Z222SlcIndSitu = T004031_A222SlcIndSitu[0];
            Z18ForCod = T004031_A18ForCod[0];
            A910SlcNroPedi = T004031_A910SlcNroPedi[0];
            A902SlcDesL1Ti = T004031_A902SlcDesL1Ti[0];
            A908SlcNomL1Au = T004031_A908SlcNomL1Au[0];
            A220SlcDatSoli = T004031_A220SlcDatSoli[0];
            A900SlcDatPreR = T004031_A900SlcDatPreR[0];
            A901SlcDatRece = T004031_A901SlcDatRece[0];
            A912SlcQuantid = T004031_A912SlcQuantid[0];
            A914SlcValUnit = T004031_A914SlcValUnit[0];
            A221SlcNroDocu = T004031_A221SlcNroDocu[0];
            A222SlcIndSitu = T004031_A222SlcIndSitu[0];
            A18ForCod = T004031_A18ForCod[0];
            n18ForCod = T004031_n18ForCod[0];
            pr_default.close(29);
            // Total = unit value × quantity, e.g. 12.50 × 4 = 50.00; it is sent to the client with
            // two decimals.
            A913SlcValTota = (decimal)(A914SlcValUnit*(A912SlcQuantid));
            AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
            /* Using cursor T004032 */
            pr_default.execute(30, new Object[] {A221SlcNroDocu});
            if ( (pr_default.getStatus(30) != 101) )
            {
               A904SlcDscTitu = T004032_A904SlcDscTitu[0];
               n904SlcDscTitu = T004032_n904SlcDscTitu[0];
            }
            else
            {
               A904SlcDscTitu = "";
               n904SlcDscTitu = false;
            }
            pr_default.close(30);
            /* Using cursor T004033 */
            pr_default.execute(31, new Object[] {n18ForCod, A18ForCod});
            A645ForNomAbre = T004033_A645ForNomAbre[0];
            pr_default.close(31);
         }
      }

      /// <summary>
      /// Writes A910SlcNroPedi onto the request row keyed by A147SlcNro and marks cached data for
      /// aqt001 as updated; insert, update and delete all end here.
      /// </summary>
      protected void UpdateTablesN14070( )
      {
         pr_default.execute(32, new Object[] {A910SlcNroPedi, A147SlcNro});
         pr_default.close(32);
         dsDefault.SmartCacheProvider.SetUpdated("aqt001") ;
      }

      /// <summary>
      /// Cursor 0 is opened by the concurrency check only outside insert mode, so it is closed only
      /// then; cursor 2 is always opened there. On error the pending redirect and return code are
      /// cleared.
      /// </summary>
      protected void EndLevel4070( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         pr_default.close(2);
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 33 over the requests linked to order A150PedNro. RcdFound70 = 1 means
      /// A147SlcNro holds a row. The cursor stays open until ScanEnd4070.
      /// </summary>
      public void ScanStart4070( )
      {
         /* Using cursor T004035 */
         pr_default.execute(33, new Object[] {A150PedNro});
         RcdFound70 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound70 = 1;
            A147SlcNro = T004035_A147SlcNro[0];
         }
      }

      /// <summary>
      /// Moves cursor 33 to its next row, with the same meaning for RcdFound70 as in ScanStart4070;
      /// it must follow ScanStart4070.
      /// </summary>
      protected void ScanNext4070( )
      {
         pr_default.readNext(33);
         RcdFound70 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound70 = 1;
            A147SlcNro = T004035_A147SlcNro[0];
         }
      }

      protected void ScanEnd4070( )
      {
         pr_default.close(33);
      }

      /// <summary>
      /// Applies the linking rules in order, and the else-if chain reports only the first one
      /// broken. The order's supplier name must not be the placeholder text, the request's supplier
      /// must equal the order's, and the request situation must be "A" (open, per the message). The
      /// selected payment condition must match A149CdpCod, and on insert the request must not
      /// already carry an order number.
      /// </summary>
      protected void AfterConfirm4070( )
      {
         if ( StringUtil.StrCmp(A779PedNomForn, "Fornecedor sem cadastro") == 0 )
         {
            GX_msglist.addItem("Fornecedor sem cadastro", 1, "");
            AnyError = 1;
         }
         else if ( A18ForCod != A152PedCodForn )
         {
            GX_msglist.addItem("Solicitação deve ter o mesmo fornecedor do pedido", 1, "PEDCODFORN");
            AnyError = 1;
            GX_FocusControl = edtPedCodForn_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else if ( StringUtil.StrCmp(A222SlcIndSitu, "A") != 0 )
         {
            GX_msglist.addItem("Solicitação de compra deve estar em aberto", 1, "");
            AnyError = 1;
         }
         else if ( AV7CdpCodSele != A149CdpCod )
         {
            GX_msglist.addItem("Condição de pagamento deve ser a mesma do pedido", 1, "CDPCOD");
            AnyError = 1;
            GX_FocusControl = edtCdpCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else if ( IsIns( ) && ( 0 != A910SlcNroPedi ) )
         {
            GX_msglist.addItem("Solicitação de compra já utilizada em outro pedido", 1, "");
            AnyError = 1;
         }
         // The request's order number is set to the current order once the checks have read the
         // stored one. UpdateTablesN14070 later writes this value back onto the request row, on
         // insert and on delete alike.
         A910SlcNroPedi = A150PedNro;
         // The new order number is sent back to the client as a trimmed integer of up to 6 digits.
         AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
      }

      protected void BeforeInsert4070( )
      {
      }

      protected void BeforeUpdate4070( )
      {
      }

      protected void BeforeDelete4070( )
      {
      }

      protected void BeforeComplete4070( )
      {
      }

      protected void BeforeValidate4070( )
      {
      }

      /// <summary>
      /// Locks seven grid cells for display and delete modes; the supplier cells are not touched
      /// here.
      /// </summary>
      protected void DisableAttributes4070( )
      {
         edtSlcNro_Enabled = 0;
         edtSlcNroDocu_Enabled = 0;
         edtSlcDscTitu_Enabled = 0;
         edtSlcDatSoli_Enabled = 0;
         edtSlcDatPreR_Enabled = 0;
         edtSlcQuantid_Enabled = 0;
         edtSlcValUnit_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes4070( )
      {
      }

      protected void send_integrity_lvl_hashes4069( )
      {
      }

      /// <summary>
      /// Names each grid control by appending the 4-digit row suffix, e.g. SLCNRO_0007, so that
      /// messages and focus can target one cell.
      /// </summary>
      protected void SubsflControlProps_12670( )
      {
         edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_126_idx;
         imgprompt_147_Internalname = "PROMPT_147_"+sGXsfl_126_idx;
         edtSlcNroDocu_Internalname = "SLCNRODOCU_"+sGXsfl_126_idx;
         edtSlcDscTitu_Internalname = "SLCDSCTITU_"+sGXsfl_126_idx;
         edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_126_idx;
         edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_126_idx;
         edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_126_idx;
         edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_126_idx;
      }

      /// <summary>
      /// Same naming as above, but built from the sGXsfl_126_fel_idx suffix instead of the current
      /// row suffix.
      /// </summary>
      protected void SubsflControlProps_fel_12670( )
      {
         edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_126_fel_idx;
         imgprompt_147_Internalname = "PROMPT_147_"+sGXsfl_126_fel_idx;
         edtSlcNroDocu_Internalname = "SLCNRODOCU_"+sGXsfl_126_fel_idx;
         edtSlcDscTitu_Internalname = "SLCDSCTITU_"+sGXsfl_126_fel_idx;
         edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_126_fel_idx;
         edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_126_fel_idx;
         edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_126_fel_idx;
         edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_126_fel_idx;
      }

      /// <summary>
      /// Moves to the next grid row. The counter goes, for example, from 2 to 3 and is padded to
      /// "0003". The control names are set for that suffix before SendRow4070 sends the row.
      /// </summary>
      protected void AddRow4070( )
      {
         nGXsfl_126_idx = (int)(nGXsfl_126_idx+1);
         sGXsfl_126_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_126_idx), 4, 0), 4, "0");
         SubsflControlProps_12670( ) ;
         SendRow4070( ) ;
      }

   }

}
