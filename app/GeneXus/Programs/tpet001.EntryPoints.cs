/*
 * Runs the periodical edit screen as an HTTP handler: each request reads the posted form,
 * dispatches one event and redraws the page. webExecute initializes once, then calls INITTRN,
 * UserMain (standaloneStartupServer, disable_std_buttons, enableDisable, then Process) and Draw.
 * Process maps the posted event name to a button handler. The write handlers validate, compare the
 * stored row with the Z values read earlier, run the SQL, and finish in EndLevel52140, which
 * commits or rolls back according to AnyError. The A fields hold the values on screen and the Z
 * fields those last read; RcdFound140 and Gx_mode carry the found flag and the mode between steps.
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
   /// The members of tpet001 (periodicals, pet001, in this generation's form) that its pieces call and none of
   /// them holds: the fields they share, the construction and request cycle, the writes (concurrency check,
   /// insert, update, delete with the subscriptions and documents that forbid it, the end of the level), the scan
   /// and buttons, and the form, written as tmit007 (the periodicals screen of the next generation, same table and
   /// cursors) has them. Cursor numbers are those of tpet001__default.
   /// </summary>
   public partial class tpet001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A top-level request builds its own context, loads the data stores, marks itself as the
      /// main object and sets the theme.
      /// </summary>
      public tpet001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// An embedded call reuses the caller's context and data stores; it is not the main object,
      /// and the theme is left to the caller.
      /// </summary>
      public tpet001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// execute is the entry for an embedded call: it marks the handler as not static and runs the
      /// same request cycle.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         
      }

      public override void webExecute( )
      {
         // initialized gates the one-time setup, so createObjects and initialize run only before
         // the first request this instance serves.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // After a web error, or for an Ajax call, the screen is neither processed nor drawn; only
         // cleanup runs.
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

      /// <summary>
      /// These per-request values are reset before any event runs: no pending redirect or user
      /// return, focus on the number field, and no write error.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         Form.Meta.addItem("Description", "Periódico", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         GX_FocusControl = edtPerNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the periodical as read (Z values), the mode and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         // A POST brings back the periodical as it was read (the Z hidden fields) and the values
         // typed; a GET starts a blank entry.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // CToN parses the posted text with the separators given, and the casts to int and
            // short drop any fraction.
            Z652PerNro = (int)(context.localUtil.CToN( cgiGet( "Z652PerNro"), ",", "."));
            Z643PerDesLong = cgiGet( "Z643PerDesLong");
            Z642PerDesAbre = cgiGet( "Z642PerDesAbre");
            Z646PerDesSemA = cgiGet( "Z646PerDesSemA");
            Z653PerNroCcn = cgiGet( "Z653PerNroCcn");
            Z634PerCodEdit = (int)(context.localUtil.CToN( cgiGet( "Z634PerCodEdit"), ",", "."));
            Z633PerCodClas = cgiGet( "Z633PerCodClas");
            Z655PerQtdDias = (short)(context.localUtil.CToN( cgiGet( "Z655PerQtdDias"), ",", "."));
            Z654PerNroIssn = cgiGet( "Z654PerNroIssn");
            Z640PerDes1Men = cgiGet( "Z640PerDes1Men");
            Z644PerDesObse = cgiGet( "Z644PerDesObse");
            Z639PerDes1Cam = cgiGet( "Z639PerDes1Cam");
            Z641PerDes2Cam = cgiGet( "Z641PerDes2Cam");
            Z635PerCodIdio = cgiGet( "Z635PerCodIdio");
            Z638PerCodTipo = cgiGet( "Z638PerCodTipo");
            Z648PerIndCont = cgiGet( "Z648PerIndCont");
            Z632PerCodArea = cgiGet( "Z632PerCodArea");
            Z637PerCodPais = cgiGet( "Z637PerCodPais");
            Z647PerDesSubT = cgiGet( "Z647PerDesSubT");
            Z651PerNomLoca = cgiGet( "Z651PerNomLoca");
            Z645PerDesRedu = cgiGet( "Z645PerDesRedu");
            Z636PerCodIndi = cgiGet( "Z636PerCodIndi");
            Z683PrdCod = cgiGet( "Z683PrdCod");
            Z881TipCod = cgiGet( "Z881TipCod");
            Z553NpuCod = cgiGet( "Z553NpuCod");
            // IsConfirmed, IsModified and the mode make the round trip through hidden fields, so
            // the next request resumes in the same state.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // The typed number is marked as present. Insert, update and delete send n652PerNro
            // right before A652PerNro, and a true flag would bind NULL.
            A652PerNro = (int)(context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", "."));
            n652PerNro = false;
            A643PerDesLong = cgiGet( edtPerDesLong_Internalname);
            A642PerDesAbre = cgiGet( edtPerDesAbre_Internalname);
            A683PrdCod = cgiGet( edtPrdCod_Internalname);
            A655PerQtdDias = (short)(context.localUtil.CToN( cgiGet( edtPerQtdDias_Internalname), ",", "."));
            A881TipCod = cgiGet( edtTipCod_Internalname);
            A553NpuCod = cgiGet( edtNpuCod_Internalname);
            // The fields the form does not draw keep the values they were read with.
            A646PerDesSemA = Z646PerDesSemA;
            A653PerNroCcn = Z653PerNroCcn;
            A634PerCodEdit = Z634PerCodEdit;
            A633PerCodClas = Z633PerCodClas;
            A654PerNroIssn = Z654PerNroIssn;
            A640PerDes1Men = Z640PerDes1Men;
            A644PerDesObse = Z644PerDesObse;
            A639PerDes1Cam = Z639PerDes1Cam;
            A641PerDes2Cam = Z641PerDes2Cam;
            A635PerCodIdio = Z635PerCodIdio;
            A638PerCodTipo = Z638PerCodTipo;
            A648PerIndCont = Z648PerIndCont;
            A632PerCodArea = Z632PerCodArea;
            A637PerCodPais = Z637PerCodPais;
            A647PerDesSubT = Z647PerDesSubT;
            A651PerNomLoca = Z651PerNomLoca;
            A645PerDesRedu = Z645PerDesRedu;
            A636PerCodIndi = Z636PerCodIndi;
            standaloneNotModal( ) ;
         }
         else
         {
            // A GET shows an empty form in insert mode, with the number editable.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Only a POST can carry an event; a GET just draws the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // The event name must be at least 3 characters, start with E and end with a dot; any
         // other name is ignored.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // The request counts as handled once a well-formed name arrives, even if it matches no
         // handler below.
         context.wbHandled = 1;
         // The wrapper is stripped using 1-based positions. "EENTER." has length 7, so
         // Substring(…, 2, 5) yields "ENTER".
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
            // LSCR calls AfterKeyLoadScreen instead of a button handler.
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// AfterTrn acts only after EndLevel52140 has set trnEnded, that is, after a commit. It
      /// clears the flag and reapplies the control states; in insert mode it also clears the fields
      /// for the next entry.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll52140( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // A periodical that has not been stored cannot be deleted, so the delete button is
         // disabled in insert mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }


      protected void set_caption( )
      {
         // The prompt appears only when confirmation is on and nothing failed; delete mode asks to
         // confirm the delete, and other modes ask to confirm the entry.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected bool IsIns( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
      }

      protected void ResetCaption520( )
      {
      }

      protected void ZM52140( short GX_JID )
      {
         // Only -1 acts here: it copies every stored A value into its Z field, so the row just
         // read becomes the baseline for the concurrency check and the next post. Insert passes 0,
         // which changes nothing.
         if ( GX_JID == -1 )
         {
            Z652PerNro = A652PerNro;
            Z643PerDesLong = A643PerDesLong;
            Z642PerDesAbre = A642PerDesAbre;
            Z646PerDesSemA = A646PerDesSemA;
            Z683PrdCod = A683PrdCod;
            Z655PerQtdDias = A655PerQtdDias;
            Z653PerNroCcn = A653PerNroCcn;
            Z634PerCodEdit = A634PerCodEdit;
            Z633PerCodClas = A633PerCodClas;
            Z654PerNroIssn = A654PerNroIssn;
            Z640PerDes1Men = A640PerDes1Men;
            Z644PerDesObse = A644PerDesObse;
            Z639PerDes1Cam = A639PerDes1Cam;
            Z641PerDes2Cam = A641PerDes2Cam;
            Z635PerCodIdio = A635PerCodIdio;
            Z638PerCodTipo = A638PerCodTipo;
            Z648PerIndCont = A648PerIndCont;
            Z632PerCodArea = A632PerCodArea;
            Z637PerCodPais = A637PerCodPais;
            Z647PerDesSubT = A647PerDesSubT;
            Z651PerNomLoca = A651PerNomLoca;
            Z645PerDesRedu = A645PerDesRedu;
            Z636PerCodIndi = A636PerCodIndi;
            Z881TipCod = A881TipCod;
            Z553NpuCod = A553NpuCod;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The number is typed only for a new periodical; one read in display or delete mode shows its fields locked,
      /// in the other modes the fields the form draws are typed.</summary>
      protected void standaloneModal( )
      {
         // The key can be typed only for a new periodical. In update mode, for example, this gives
         // 0.
         edtPerNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes52140( ) ;
         }
         else
         {
            // In insert and update mode the six typed fields open for editing; the description
            // fields stay drawn read-only.
            edtPerDesLong_Enabled = 1;
            edtPerDesAbre_Enabled = 1;
            edtPrdCod_Enabled = 1;
            edtPerQtdDias_Enabled = 1;
            edtTipCod_Enabled = 1;
            edtNpuCod_Enabled = 1;
         }
      }

      protected void BeforeValidate52140( )
      {
      }

      protected void AfterConfirm52140( )
      {
      }

      protected void BeforeInsert52140( )
      {
      }

      protected void BeforeUpdate52140( )
      {
      }

      protected void BeforeDelete52140( )
      {
      }

      protected void BeforeComplete52140( )
      {
      }

      protected void Draw( )
      {
         // When a redirect is pending, nothing is drawn.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button states and the caption message are settled before the HTML headers and form
            // are written, because the table reads them.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_52140( ) ;
         }
      }

      /// <summary>The form: messages, the periodical's fields with its periodicity, type, publication level and publisher, the buttons.</summary>
      protected void wb_table1_2_52140( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // The number is drawn left-trimmed to at most 6 digits, and its edit is enabled only in
         // insert mode.
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A652PerNro), 6, 0), 6, edtPerNro_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The "=>" button posts EGET., which loads the periodical whose number is typed.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TPet001.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Título", edtPerDesLong_Internalname, StringUtil.RTrim( A643PerDesLong), 60, edtPerDesLong_Enabled);
         Field( "Abreviatura", edtPerDesAbre_Internalname, StringUtil.RTrim( A642PerDesAbre), 20, edtPerDesAbre_Enabled);
         Field( "Periodicidade", edtPrdCod_Internalname, StringUtil.RTrim( A683PrdCod), 6, edtPrdCod_Enabled);
         // The description fields are drawn with enabled 0: they only show what the lookups of the
         // codes filled in.
         Field( "", edtPrdDes_Internalname, StringUtil.RTrim( A684PrdDes), 15, 0);
         Field( "Dias", edtPerQtdDias_Internalname, StringUtil.LTrimStr( (decimal)(A655PerQtdDias), 3, 0), 3, edtPerQtdDias_Enabled);
         Field( "Tipo de periódico", edtTipCod_Internalname, StringUtil.RTrim( A881TipCod), 10, edtTipCod_Enabled);
         Field( "", edtTipDes_Internalname, StringUtil.RTrim( A882TipDes), 30, 0);
         Field( "Nível de publicação", edtNpuCod_Internalname, StringUtil.RTrim( A553NpuCod), 10, edtNpuCod_Enabled);
         Field( "", edtNpuDesNive_Internalname, StringUtil.RTrim( A554NpuDesNive), 30, 0);
         // The publisher name is display-only; no typed value feeds it.
         Field( "Editora", edtPerNomComp_Internalname, StringUtil.RTrim( A650PerNomComp), 60, 0);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TPet001.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TPet001.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // The form is closed here, after both buttons, so they post inside it.
         RenderHtmlCloseForm52140( ) ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // The caption is HTML-encoded before it is written.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // size serves as both the length and the width of the edit, and onchange reports each
         // change to the client script.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TPet001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void CheckOptimisticConcurrency52140( )
      {
         // Insert has no stored row to compare, so the check applies only to update and delete.
         if ( ! ( IsIns( )) )
         {
            // Cursor 14 reads the stored row by number (null flag first). Status 103 is taken as
            // the row being locked by someone else.
            pr_default.execute(14, new Object[] {n652PerNro, A652PerNro});
            if ( (pr_default.getStatus(14) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet001"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc accumulates through the five tests: once one finds a difference it stays
               // true, so the last block runs. A missing row (101) counts as changed too.
               Gx_longc = false;
               if ( (pr_default.getStatus(14) == 101) || (GeneXus.Utils.StringUtil.StrCmp(Z646PerDesSemA, T005216_A646PerDesSemA[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z643PerDesLong, T005216_A643PerDesLong[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z642PerDesAbre, T005216_A642PerDesAbre[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z653PerNroCcn, T005216_A653PerNroCcn[0]) != 0) || (Z634PerCodEdit != T005216_A634PerCodEdit[0]) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z633PerCodClas, T005216_A633PerCodClas[0]) != 0) || (Z655PerQtdDias != T005216_A655PerQtdDias[0]) || (GeneXus.Utils.StringUtil.StrCmp(Z654PerNroIssn, T005216_A654PerNroIssn[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z640PerDes1Men, T005216_A640PerDes1Men[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z644PerDesObse, T005216_A644PerDesObse[0]) != 0) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z639PerDes1Cam, T005216_A639PerDes1Cam[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z641PerDes2Cam, T005216_A641PerDes2Cam[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z881TipCod, T005216_A881TipCod[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z635PerCodIdio, T005216_A635PerCodIdio[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z638PerCodTipo, T005216_A638PerCodTipo[0]) != 0) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z648PerIndCont, T005216_A648PerIndCont[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z632PerCodArea, T005216_A632PerCodArea[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z637PerCodPais, T005216_A637PerCodPais[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z647PerDesSubT, T005216_A647PerDesSubT[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z651PerNomLoca, T005216_A651PerNomLoca[0]) != 0) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z645PerDesRedu, T005216_A645PerDesRedu[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z636PerCodIndi, T005216_A636PerCodIndi[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z683PrdCod, T005216_A683PrdCod[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z553NpuCod, T005216_A553NpuCod[0]) != 0) )
               {
                  // Each field that differs is logged with its old and current value before the
                  // single "was changed" message is added.
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z646PerDesSemA, T005216_A646PerDesSemA[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDesSemA");
                     GXUtil.WriteLogRaw("Old: ",Z646PerDesSemA);
                     GXUtil.WriteLogRaw("Current: ",T005216_A646PerDesSemA[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z643PerDesLong, T005216_A643PerDesLong[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDesLong");
                     GXUtil.WriteLogRaw("Old: ",Z643PerDesLong);
                     GXUtil.WriteLogRaw("Current: ",T005216_A643PerDesLong[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z642PerDesAbre, T005216_A642PerDesAbre[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDesAbre");
                     GXUtil.WriteLogRaw("Old: ",Z642PerDesAbre);
                     GXUtil.WriteLogRaw("Current: ",T005216_A642PerDesAbre[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z653PerNroCcn, T005216_A653PerNroCcn[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerNroCcn");
                     GXUtil.WriteLogRaw("Old: ",Z653PerNroCcn);
                     GXUtil.WriteLogRaw("Current: ",T005216_A653PerNroCcn[0]);
                  }
                  if ( Z634PerCodEdit != T005216_A634PerCodEdit[0] )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerCodEdit");
                     GXUtil.WriteLogRaw("Old: ",Z634PerCodEdit);
                     GXUtil.WriteLogRaw("Current: ",T005216_A634PerCodEdit[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z633PerCodClas, T005216_A633PerCodClas[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerCodClas");
                     GXUtil.WriteLogRaw("Old: ",Z633PerCodClas);
                     GXUtil.WriteLogRaw("Current: ",T005216_A633PerCodClas[0]);
                  }
                  if ( Z655PerQtdDias != T005216_A655PerQtdDias[0] )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerQtdDias");
                     GXUtil.WriteLogRaw("Old: ",Z655PerQtdDias);
                     GXUtil.WriteLogRaw("Current: ",T005216_A655PerQtdDias[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z654PerNroIssn, T005216_A654PerNroIssn[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerNroIssn");
                     GXUtil.WriteLogRaw("Old: ",Z654PerNroIssn);
                     GXUtil.WriteLogRaw("Current: ",T005216_A654PerNroIssn[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z640PerDes1Men, T005216_A640PerDes1Men[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDes1Men");
                     GXUtil.WriteLogRaw("Old: ",Z640PerDes1Men);
                     GXUtil.WriteLogRaw("Current: ",T005216_A640PerDes1Men[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z644PerDesObse, T005216_A644PerDesObse[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDesObse");
                     GXUtil.WriteLogRaw("Old: ",Z644PerDesObse);
                     GXUtil.WriteLogRaw("Current: ",T005216_A644PerDesObse[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z639PerDes1Cam, T005216_A639PerDes1Cam[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDes1Cam");
                     GXUtil.WriteLogRaw("Old: ",Z639PerDes1Cam);
                     GXUtil.WriteLogRaw("Current: ",T005216_A639PerDes1Cam[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z641PerDes2Cam, T005216_A641PerDes2Cam[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDes2Cam");
                     GXUtil.WriteLogRaw("Old: ",Z641PerDes2Cam);
                     GXUtil.WriteLogRaw("Current: ",T005216_A641PerDes2Cam[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z881TipCod, T005216_A881TipCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"TipCod");
                     GXUtil.WriteLogRaw("Old: ",Z881TipCod);
                     GXUtil.WriteLogRaw("Current: ",T005216_A881TipCod[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z635PerCodIdio, T005216_A635PerCodIdio[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerCodIdio");
                     GXUtil.WriteLogRaw("Old: ",Z635PerCodIdio);
                     GXUtil.WriteLogRaw("Current: ",T005216_A635PerCodIdio[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z638PerCodTipo, T005216_A638PerCodTipo[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerCodTipo");
                     GXUtil.WriteLogRaw("Old: ",Z638PerCodTipo);
                     GXUtil.WriteLogRaw("Current: ",T005216_A638PerCodTipo[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z648PerIndCont, T005216_A648PerIndCont[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerIndCont");
                     GXUtil.WriteLogRaw("Old: ",Z648PerIndCont);
                     GXUtil.WriteLogRaw("Current: ",T005216_A648PerIndCont[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z632PerCodArea, T005216_A632PerCodArea[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerCodArea");
                     GXUtil.WriteLogRaw("Old: ",Z632PerCodArea);
                     GXUtil.WriteLogRaw("Current: ",T005216_A632PerCodArea[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z637PerCodPais, T005216_A637PerCodPais[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerCodPais");
                     GXUtil.WriteLogRaw("Old: ",Z637PerCodPais);
                     GXUtil.WriteLogRaw("Current: ",T005216_A637PerCodPais[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z647PerDesSubT, T005216_A647PerDesSubT[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDesSubT");
                     GXUtil.WriteLogRaw("Old: ",Z647PerDesSubT);
                     GXUtil.WriteLogRaw("Current: ",T005216_A647PerDesSubT[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z651PerNomLoca, T005216_A651PerNomLoca[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerNomLoca");
                     GXUtil.WriteLogRaw("Old: ",Z651PerNomLoca);
                     GXUtil.WriteLogRaw("Current: ",T005216_A651PerNomLoca[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z645PerDesRedu, T005216_A645PerDesRedu[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerDesRedu");
                     GXUtil.WriteLogRaw("Old: ",Z645PerDesRedu);
                     GXUtil.WriteLogRaw("Current: ",T005216_A645PerDesRedu[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z636PerCodIndi, T005216_A636PerCodIndi[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PerCodIndi");
                     GXUtil.WriteLogRaw("Old: ",Z636PerCodIndi);
                     GXUtil.WriteLogRaw("Current: ",T005216_A636PerCodIndi[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z683PrdCod, T005216_A683PrdCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"PrdCod");
                     GXUtil.WriteLogRaw("Old: ",Z683PrdCod);
                     GXUtil.WriteLogRaw("Current: ",T005216_A683PrdCod[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z553NpuCod, T005216_A553NpuCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tpet001:[seudo value changed for attri]"+"NpuCod");
                     GXUtil.WriteLogRaw("Old: ",Z553NpuCod);
                     GXUtil.WriteLogRaw("Current: ",T005216_A553NpuCod[0]);
                  }
                  // The error stops the write, and the caller skips the SQL because AnyError is
                  // set.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet001"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      protected void Insert52140( )
      {
         BeforeValidate52140( ) ;
         if ( AnyError == 0 )
         {
            // The extended-table check runs only if BeforeValidate52140 left no error.
            CheckExtendedTable52140( ) ;
         }
         if ( AnyError == 0 )
         {
            // 0 leaves the Z values untouched; the concurrency call below does nothing in insert
            // mode.
            ZM52140( 0) ;
            CheckOptimisticConcurrency52140( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm52140( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert52140( ) ;
                  if ( AnyError == 0 )
                  {
                     // Values are passed in column order, and each nullable column (number, type,
                     // periodicity, level) is preceded by its null flag.
                     pr_default.execute(15, new Object[] {n652PerNro, A652PerNro, A646PerDesSemA, A643PerDesLong, A642PerDesAbre, A653PerNroCcn, A634PerCodEdit, A633PerCodClas, A655PerQtdDias, A654PerNroIssn, A640PerDes1Men, A644PerDesObse, A639PerDes1Cam, A641PerDes2Cam, n881TipCod, A881TipCod, A635PerCodIdio, A638PerCodTipo, A648PerIndCont, A632PerCodArea, A637PerCodPais, A647PerDesSubT, A651PerNomLoca, A645PerDesRedu, A636PerCodIndi, n683PrdCod, A683PrdCod, n553NpuCod, A553NpuCod});
                     pr_default.close(15);
                     // The smart cache is told that pet001 changed, so cached reads of that table
                     // are not reused.
                     dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
                     // Status 1 from the insert is taken as a duplicate key: the number already
                     // exists.
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption520( ) ;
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
               // If the concurrency check fails, the row is loaded again so the form shows what is
               // stored now.
               Load52140( ) ;
            }
            // EndLevel52140 commits when no error was set and rolls back otherwise, so a failed
            // insert leaves nothing behind.
            EndLevel52140( ) ;
         }
         // The cursors of the extended check are closed even when validation stopped the insert.
         CloseExtendedTableCursors52140( ) ;
      }

      protected void Update52140( )
      {
         BeforeValidate52140( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable52140( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency52140( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm52140( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate52140( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key comes last because the UPDATE's WHERE clause names it after all the
                     // SET values.
                     pr_default.execute(16, new Object[] {A646PerDesSemA, A643PerDesLong, A642PerDesAbre, A653PerNroCcn, A634PerCodEdit, A633PerCodClas, A655PerQtdDias, A654PerNroIssn, A640PerDes1Men, A644PerDesObse, A639PerDes1Cam, A641PerDes2Cam, n881TipCod, A881TipCod, A635PerCodIdio, A638PerCodTipo, A648PerIndCont, A632PerCodArea, A637PerCodPais, A647PerDesSubT, A651PerNomLoca, A645PerDesRedu, A636PerCodIndi, n683PrdCod, A683PrdCod, n553NpuCod, A553NpuCod, n652PerNro, A652PerNro});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
                     // Status 103 means the row is locked, so the update is reported and later
                     // rolled back.
                     if ( (pr_default.getStatus(16) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet001"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate52140( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read again, so the Z values
                           // match what is now stored.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption520( ) ;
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
            EndLevel52140( ) ;
         }
         CloseExtendedTableCursors52140( ) ;
      }

      protected void DeferredUpdate52140( )
      {
      }

      protected void delete( )
      {
         // The mode becomes DLT before any check, and AssignAttri sends it to the client.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate52140( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency52140( ) ;
         }
         if ( AnyError == 0 )
         {
            // The delete is blocked if subscriptions or documents still refer to the periodical.
            OnDeleteControls52140( ) ;
            AfterConfirm52140( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete52140( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(17, new Object[] {n652PerNro, A652PerNro});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After a delete the screen moves on: with no further periodical it clears
                        // to insert mode; otherwise it loads that one in update mode.
                        move_next( ) ;
                        if ( RcdFound140 == 0 )
                        {
                           InitAll52140( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                        ResetCaption520( ) ;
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
         // EndLevel52140 runs under DLT so cursor 14 is closed and the commit or rollback applies,
         // then the mode chosen above (INS, UPD or DLT) is restored.
         sMode140 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel52140( ) ;
         Gx_mode = sMode140;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls52140( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The periodicity description is read before the reference checks.
            pr_default.execute(19, new Object[] {n683PrdCod, A683PrdCod});
            A684PrdDes = T005221_A684PrdDes[0];
            pr_default.close(19);
         }
         if ( AnyError == 0 )
         {
            // Any subscription row for this number blocks the delete.
            pr_default.execute(22, new Object[] {n652PerNro, A652PerNro});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Assinatura"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            // Documents are checked even when subscriptions already failed, so both messages can
            // appear together.
            pr_default.execute(23, new Object[] {n652PerNro, A652PerNro});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
         }
      }

      protected void EndLevel52140( )
      {
         // Cursor 14 is open only when the concurrency check ran, which happens outside insert
         // mode.
         if ( ! ( IsIns( )) )
         {
            pr_default.close(14);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete52140( ) ;
         }
         if ( AnyError == 0 )
         {
            // On commit, ConfirmValues520 runs if nothing failed, and trnEnded lets AfterTrn reset
            // the screen.
            context.CommitDataStores("tpet001",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues520( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("tpet001",pr_default);
         }
         // Whatever the outcome, the form no longer counts as modified.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After an error the page stays here: a pending redirect and the user return are
            // dropped.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart52140( )
      {
         // Cursor 24 opens the scan of periodical numbers; its first row, if any, becomes the
         // current number.
         pr_default.execute(24);
         RcdFound140 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound140 = 1;
            A652PerNro = T005226_A652PerNro[0];
            AssignAttri("", false, "A652PerNro", StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0));
            n652PerNro = T005226_n652PerNro[0];
         }
      }

      protected void ScanNext52140( )
      {
         /* Scan next routine */
         pr_default.readNext(24);
         RcdFound140 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound140 = 1;
            A652PerNro = T005226_A652PerNro[0];
            AssignAttri("", false, "A652PerNro", StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0));
            n652PerNro = T005226_n652PerNro[0];
         }
      }

      protected void ScanEnd52140( )
      {
         pr_default.close(24);
      }

      protected void btn_delete( )
      {
         // Delete works only on the periodical that was read. If the number was retyped (for
         // example, read as 120, typed 121), it reverts to 120 and the user must load the record
         // first.
         if ( A652PerNro != Z652PerNro )
         {
            A652PerNro = Z652PerNro;
            n652PerNro = false;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PERNRO");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         // After any error the screen returns to update mode, and the row is read again by the
         // number now current.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      protected void btn_get( )
      {
         // 2 marks a browse or get action, and clearing IsConfirmed drops any confirmation that
         // was pending.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // A number with no row is reported on the PERNRO field, and the screen stays in insert
         // mode.
         if ( RcdFound140 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PERNRO");
            AnyError = 1;
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // The first row of the scan becomes current; the scan is closed before the full read by
         // key.
         ScanStart52140( ) ;
         if ( RcdFound140 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         ScanEnd52140( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // On no row a message is added, and the mode is left as it was.
         move_previous( ) ;
         if ( RcdFound140 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound140 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart52140( ) ;
         if ( RcdFound140 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // ScanNext52140 overwrites the number only when a row arrives, so the loop ends
            // holding the last one. With rows 3, 8 and 15, A652PerNro ends as 15 and RcdFound140
            // as 0, and 15 is then loaded.
            while ( RcdFound140 != 0 )
            {
               ScanNext52140( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPerDesLong_Internalname;
         ScanEnd52140( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Select reads the typed number and sets insert or update mode by whether it exists.
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// A fields hold the values on the form; the writes send these.
      /// </summary>
      private string A553NpuCod ;
      private string A554NpuDesNive ;
      private string A632PerCodArea ;
      private string A633PerCodClas ;
      private int A634PerCodEdit ;
      private string A635PerCodIdio ;
      private string A636PerCodIndi ;
      private string A637PerCodPais ;
      private string A638PerCodTipo ;
      private string A639PerDes1Cam ;
      private string A640PerDes1Men ;
      private string A641PerDes2Cam ;
      private string A642PerDesAbre ;
      private string A643PerDesLong ;
      private string A644PerDesObse ;
      private string A645PerDesRedu ;
      private string A646PerDesSemA ;
      private string A647PerDesSubT ;
      private string A648PerIndCont ;
      private string A649PerNomAbre ;
      private string A650PerNomComp ;
      private string A651PerNomLoca ;
      private int A652PerNro ;
      private string A653PerNroCcn ;
      private string A654PerNroIssn ;
      private short A655PerQtdDias ;
      private string A683PrdCod ;
      private string A684PrdDes ;
      private string A881TipCod ;
      private string A882TipDes ;
      /// <summary>
      /// 0 while all is well. Any check sets 1, which skips the later steps and makes EndLevel52140
      /// roll back.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private short GxWebError ;
      private short Gx_BScreen ;
      /// <summary>
      /// True once any compared field differs from the stored row.
      /// </summary>
      private bool Gx_longc ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP; it decides which fields are enabled and which write Enter
      /// performs.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      /// <summary>
      /// 1 when the last read, probe or scan found a row, 0 otherwise.
      /// </summary>
      private short RcdFound140 ;
      private string StyleString ;
      /// <summary>
      /// One-element buffers that each cursor fills, named after the cursor whose results they
      /// receive.
      /// </summary>
      private string[] T005210_A684PrdDes ;
      private string[] T005211_A882TipDes ;
      private string[] T005212_A554NpuDesNive ;
      private int[] T005213_A652PerNro ;
      private bool[] T005213_n652PerNro ;
      private int[] T005214_A652PerNro ;
      private bool[] T005214_n652PerNro ;
      private int[] T005215_A652PerNro ;
      private bool[] T005215_n652PerNro ;
      private string[] T005216_A553NpuCod ;
      private string[] T005216_A632PerCodArea ;
      private string[] T005216_A633PerCodClas ;
      private int[] T005216_A634PerCodEdit ;
      private string[] T005216_A635PerCodIdio ;
      private string[] T005216_A636PerCodIndi ;
      private string[] T005216_A637PerCodPais ;
      private string[] T005216_A638PerCodTipo ;
      private string[] T005216_A639PerDes1Cam ;
      private string[] T005216_A640PerDes1Men ;
      private string[] T005216_A641PerDes2Cam ;
      private string[] T005216_A642PerDesAbre ;
      private string[] T005216_A643PerDesLong ;
      private string[] T005216_A644PerDesObse ;
      private string[] T005216_A645PerDesRedu ;
      private string[] T005216_A646PerDesSemA ;
      private string[] T005216_A647PerDesSubT ;
      private string[] T005216_A648PerIndCont ;
      private string[] T005216_A651PerNomLoca ;
      private int[] T005216_A652PerNro ;
      private string[] T005216_A653PerNroCcn ;
      private string[] T005216_A654PerNroIssn ;
      private short[] T005216_A655PerQtdDias ;
      private string[] T005216_A683PrdCod ;
      private string[] T005216_A881TipCod ;
      private bool[] T005216_n652PerNro ;
      private string[] T005220_A649PerNomAbre ;
      private string[] T005220_A650PerNomComp ;
      private bool[] T005220_n649PerNomAbre ;
      private bool[] T005220_n650PerNomComp ;
      private string[] T005221_A684PrdDes ;
      private string[] T005222_A882TipDes ;
      private string[] T005223_A554NpuDesNive ;
      private int[] T005224_A57AssNro ;
      private int[] T005225_A258DocNro ;
      private int[] T005226_A652PerNro ;
      private bool[] T005226_n652PerNro ;
      private string[] T00522_A553NpuCod ;
      private string[] T00522_A632PerCodArea ;
      private string[] T00522_A633PerCodClas ;
      private int[] T00522_A634PerCodEdit ;
      private string[] T00522_A635PerCodIdio ;
      private string[] T00522_A636PerCodIndi ;
      private string[] T00522_A637PerCodPais ;
      private string[] T00522_A638PerCodTipo ;
      private string[] T00522_A639PerDes1Cam ;
      private string[] T00522_A640PerDes1Men ;
      private string[] T00522_A641PerDes2Cam ;
      private string[] T00522_A642PerDesAbre ;
      private string[] T00522_A643PerDesLong ;
      private string[] T00522_A644PerDesObse ;
      private string[] T00522_A645PerDesRedu ;
      private string[] T00522_A646PerDesSemA ;
      private string[] T00522_A647PerDesSubT ;
      private string[] T00522_A648PerIndCont ;
      private string[] T00522_A651PerNomLoca ;
      private int[] T00522_A652PerNro ;
      private string[] T00522_A653PerNroCcn ;
      private string[] T00522_A654PerNroIssn ;
      private short[] T00522_A655PerQtdDias ;
      private string[] T00522_A683PrdCod ;
      private string[] T00522_A881TipCod ;
      private string[] T00523_A553NpuCod ;
      private string[] T00523_A632PerCodArea ;
      private string[] T00523_A633PerCodClas ;
      private int[] T00523_A634PerCodEdit ;
      private string[] T00523_A635PerCodIdio ;
      private string[] T00523_A636PerCodIndi ;
      private string[] T00523_A637PerCodPais ;
      private string[] T00523_A638PerCodTipo ;
      private string[] T00523_A639PerDes1Cam ;
      private string[] T00523_A640PerDes1Men ;
      private string[] T00523_A641PerDes2Cam ;
      private string[] T00523_A642PerDesAbre ;
      private string[] T00523_A643PerDesLong ;
      private string[] T00523_A644PerDesObse ;
      private string[] T00523_A645PerDesRedu ;
      private string[] T00523_A646PerDesSemA ;
      private string[] T00523_A647PerDesSubT ;
      private string[] T00523_A648PerIndCont ;
      private string[] T00523_A651PerNomLoca ;
      private int[] T00523_A652PerNro ;
      private string[] T00523_A653PerNroCcn ;
      private string[] T00523_A654PerNroIssn ;
      private short[] T00523_A655PerQtdDias ;
      private string[] T00523_A683PrdCod ;
      private string[] T00523_A881TipCod ;
      private bool[] T00523_n652PerNro ;
      private string[] T00524_A684PrdDes ;
      private string[] T00525_A882TipDes ;
      private string[] T00526_A554NpuDesNive ;
      private string[] T00527_A649PerNomAbre ;
      private string[] T00527_A650PerNomComp ;
      private bool[] T00527_n649PerNomAbre ;
      private bool[] T00527_n650PerNomComp ;
      private int[] T00528_A334EdiNro ;
      private string[] T00528_A553NpuCod ;
      private string[] T00528_A554NpuDesNive ;
      private string[] T00528_A632PerCodArea ;
      private string[] T00528_A633PerCodClas ;
      private int[] T00528_A634PerCodEdit ;
      private string[] T00528_A635PerCodIdio ;
      private string[] T00528_A636PerCodIndi ;
      private string[] T00528_A637PerCodPais ;
      private string[] T00528_A638PerCodTipo ;
      private string[] T00528_A639PerDes1Cam ;
      private string[] T00528_A640PerDes1Men ;
      private string[] T00528_A641PerDes2Cam ;
      private string[] T00528_A642PerDesAbre ;
      private string[] T00528_A643PerDesLong ;
      private string[] T00528_A644PerDesObse ;
      private string[] T00528_A645PerDesRedu ;
      private string[] T00528_A646PerDesSemA ;
      private string[] T00528_A647PerDesSubT ;
      private string[] T00528_A648PerIndCont ;
      private string[] T00528_A649PerNomAbre ;
      private string[] T00528_A650PerNomComp ;
      private string[] T00528_A651PerNomLoca ;
      private int[] T00528_A652PerNro ;
      private string[] T00528_A653PerNroCcn ;
      private string[] T00528_A654PerNroIssn ;
      private short[] T00528_A655PerQtdDias ;
      private string[] T00528_A683PrdCod ;
      private string[] T00528_A684PrdDes ;
      private string[] T00528_A881TipCod ;
      private string[] T00528_A882TipDes ;
      private bool[] T00528_n649PerNomAbre ;
      private bool[] T00528_n650PerNomComp ;
      private bool[] T00528_n652PerNro ;
      private string[] T00529_A649PerNomAbre ;
      private string[] T00529_A650PerNomComp ;
      private bool[] T00529_n649PerNomAbre ;
      private bool[] T00529_n650PerNomComp ;
      private string TempTags ;
      /// <summary>
      /// Z fields hold the values as last read; the concurrency check compares them with the stored
      /// row.
      /// </summary>
      private string Z553NpuCod ;
      private string Z554NpuDesNive ;
      private string Z632PerCodArea ;
      private string Z633PerCodClas ;
      private int Z634PerCodEdit ;
      private string Z635PerCodIdio ;
      private string Z636PerCodIndi ;
      private string Z637PerCodPais ;
      private string Z638PerCodTipo ;
      private string Z639PerDes1Cam ;
      private string Z640PerDes1Men ;
      private string Z641PerDes2Cam ;
      private string Z642PerDesAbre ;
      private string Z643PerDesLong ;
      private string Z644PerDesObse ;
      private string Z645PerDesRedu ;
      private string Z646PerDesSemA ;
      private string Z647PerDesSubT ;
      private string Z648PerIndCont ;
      private string Z649PerNomAbre ;
      private string Z650PerNomComp ;
      private string Z651PerNomLoca ;
      private int Z652PerNro ;
      private string Z653PerNroCcn ;
      private string Z654PerNroIssn ;
      private short Z655PerQtdDias ;
      private string Z683PrdCod ;
      private string Z684PrdDes ;
      private string Z881TipCod ;
      private string Z882TipDes ;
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
      private IGxDataStore dsDefault ;
      private int edtNpuCod_Enabled ;
      private string edtNpuCod_Internalname ;
      private string edtNpuCod_Jsonclick ;
      private int edtNpuDesNive_Enabled ;
      private string edtNpuDesNive_Internalname ;
      private string edtNpuDesNive_Jsonclick ;
      private int edtPerCodArea_Enabled ;
      private string edtPerCodArea_Internalname ;
      private string edtPerCodArea_Jsonclick ;
      private int edtPerCodClas_Enabled ;
      private string edtPerCodClas_Internalname ;
      private string edtPerCodClas_Jsonclick ;
      private int edtPerCodEdit_Enabled ;
      private string edtPerCodEdit_Internalname ;
      private string edtPerCodEdit_Jsonclick ;
      private int edtPerCodIdio_Enabled ;
      private string edtPerCodIdio_Internalname ;
      private string edtPerCodIdio_Jsonclick ;
      private int edtPerCodIndi_Enabled ;
      private string edtPerCodIndi_Internalname ;
      private string edtPerCodIndi_Jsonclick ;
      private int edtPerCodPais_Enabled ;
      private string edtPerCodPais_Internalname ;
      private string edtPerCodPais_Jsonclick ;
      private int edtPerCodTipo_Enabled ;
      private string edtPerCodTipo_Internalname ;
      private string edtPerCodTipo_Jsonclick ;
      private int edtPerDes1Cam_Enabled ;
      private string edtPerDes1Cam_Internalname ;
      private string edtPerDes1Cam_Jsonclick ;
      private int edtPerDes1Men_Enabled ;
      private string edtPerDes1Men_Internalname ;
      private int edtPerDes2Cam_Enabled ;
      private string edtPerDes2Cam_Internalname ;
      private string edtPerDes2Cam_Jsonclick ;
      private int edtPerDesAbre_Enabled ;
      private string edtPerDesAbre_Internalname ;
      private string edtPerDesAbre_Jsonclick ;
      private int edtPerDesLong_Enabled ;
      private string edtPerDesLong_Internalname ;
      private string edtPerDesLong_Jsonclick ;
      private int edtPerDesObse_Enabled ;
      private string edtPerDesObse_Internalname ;
      private string edtPerDesObse_Jsonclick ;
      private int edtPerDesRedu_Enabled ;
      private string edtPerDesRedu_Internalname ;
      private string edtPerDesRedu_Jsonclick ;
      private int edtPerDesSemA_Enabled ;
      private string edtPerDesSemA_Internalname ;
      private string edtPerDesSemA_Jsonclick ;
      private int edtPerDesSubT_Enabled ;
      private string edtPerDesSubT_Internalname ;
      private string edtPerDesSubT_Jsonclick ;
      private int edtPerIndCont_Enabled ;
      private string edtPerIndCont_Internalname ;
      private string edtPerIndCont_Jsonclick ;
      private int edtPerNomAbre_Enabled ;
      private string edtPerNomAbre_Internalname ;
      private string edtPerNomAbre_Jsonclick ;
      private int edtPerNomComp_Enabled ;
      private string edtPerNomComp_Internalname ;
      private string edtPerNomComp_Jsonclick ;
      private int edtPerNomLoca_Enabled ;
      private string edtPerNomLoca_Internalname ;
      private string edtPerNomLoca_Jsonclick ;
      private int edtPerNroCcn_Enabled ;
      private string edtPerNroCcn_Internalname ;
      private string edtPerNroCcn_Jsonclick ;
      private int edtPerNroIssn_Enabled ;
      private string edtPerNroIssn_Internalname ;
      private string edtPerNroIssn_Jsonclick ;
      private int edtPerNro_Enabled ;
      private string edtPerNro_Internalname ;
      private string edtPerNro_Jsonclick ;
      private int edtPerQtdDias_Enabled ;
      private string edtPerQtdDias_Internalname ;
      private string edtPerQtdDias_Jsonclick ;
      private int edtPrdCod_Enabled ;
      private string edtPrdCod_Internalname ;
      private string edtPrdCod_Jsonclick ;
      private int edtPrdDes_Enabled ;
      private string edtPrdDes_Internalname ;
      private string edtPrdDes_Jsonclick ;
      private int edtTipCod_Enabled ;
      private string edtTipCod_Internalname ;
      private string edtTipCod_Jsonclick ;
      private int edtTipDes_Enabled ;
      private string edtTipDes_Internalname ;
      private string edtTipDes_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_553_Internalname ;
      private string imgprompt_553_Link ;
      private int imgprompt_553_Visible ;
      private string imgprompt_683_Internalname ;
      private string imgprompt_683_Link ;
      private int imgprompt_683_Visible ;
      private string imgprompt_881_Internalname ;
      private string imgprompt_881_Link ;
      private int imgprompt_881_Visible ;
      private short initialized ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      /// <summary>
      /// Null flags: each is sent right before its value and binds NULL when true.
      /// </summary>
      private bool n553NpuCod ;
      private bool n649PerNomAbre ;
      private bool n650PerNomComp ;
      private bool n652PerNro ;
      private bool n683PrdCod ;
      private bool n881TipCod ;
      /// <summary>
      /// 1 for Enter and 2 for the browse and get buttons.
      /// </summary>
      private short nKeyPressed ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Holds the mode while delete runs EndLevel52140 under DLT.
      /// </summary>
      private string sMode140 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// Set by a commit and cleared by AfterTrn once the screen is reset.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
   }
}
