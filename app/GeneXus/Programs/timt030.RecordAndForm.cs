/*
 * Reads, checks, confirms and draws the operator record of timt030, keyed by the code A124UsuCod.
 * A get runs getEqualNoModal, which sets INS or UPD mode from GetKey3Q80 and loads through
 * getByPrimaryKey and Load3Q80; standaloneModal then sets which buttons show for that mode.
 * Confirm compares the typed code with Z124UsuCod, the code last loaded, and EndLevel3Q80 commits
 * or rolls back according to AnyError. When the page is written, RenderHtmlCloseForm sends the Z,
 * O and page values plus a hash over the hidden fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// What the pieces of timt030 (the operators, T0017) call and none of them holds: the operator's
   /// record level (load by key, key check, moves, the reader link check, delete controls over the
   /// tables that name the operator, end of level), the confirm and get buttons, the reader name lookup,
   /// the hiddens and hash sent with the form, the page's parts for its master page and the form itself.
   /// </summary>
   public partial class timt030 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private GXMasterPage MasterPageObj ;

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The operator code comes from the link and stays read-only; the delete and confirm buttons follow the mode.</summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            StandaloneModalInsert( ) ;
         }
         // Example: in INS mode the delete button is hidden; in any other mode it shows. Only DSP
         // mode disables the confirm button.
         bttButtoneliminar_Visible = (IsIns( ) ? 0 : 1);
         bttButton21_Enabled = (IsDsp( ) ? 0 : 1);
      }

      protected void enableDisable( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void BeforeValidate3Q80( )
      {
      }

      protected void AfterConfirm3Q80( )
      {
      }

      protected void BeforeInsert3Q80( )
      {
      }

      protected void BeforeUpdate3Q80( )
      {
      }

      protected void BeforeDelete3Q80( )
      {
      }

      /// <summary>The operator with the reader linked to it (cursor TTIMT0303); the O copies keep the loaded values for the change log.</summary>
      protected void Load3Q80( )
      {
         // Cursor 3 reads by code. Status 101 leaves RcdFound80 and the A fields as they were.
         pr_default.execute(3, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound80 = 1;
            A1039UsuNom = T003Q5_A1039UsuNom[0];
            A1026UsuCodSexo = T003Q5_A1026UsuCodSexo[0];
            A1036UsuIndPriv = T003Q5_A1036UsuIndPriv[0];
            A1028UsuDesSenh = T003Q5_A1028UsuDesSenh[0];
            A1033UsuIndEmpr = T003Q5_A1033UsuIndEmpr[0];
            A1037UsuIndRela = T003Q5_A1037UsuIndRela[0];
            A1032UsuIndBase = T003Q5_A1032UsuIndBase[0];
            A1034UsuIndFunc = T003Q5_A1034UsuIndFunc[0];
            A1038UsuIndSoli = T003Q5_A1038UsuIndSoli[0];
            A1040UsuTipAces = T003Q5_A1040UsuTipAces[0];
            A1029UsuInd2 = T003Q5_A1029UsuInd2[0];
            A1030UsuInd3 = T003Q5_A1030UsuInd3[0];
            A1031UsuInd4 = T003Q5_A1031UsuInd4[0];
            A1027UsuCodUnid = T003Q5_A1027UsuCodUnid[0];
            A1025UsuCampo1L = T003Q5_A1025UsuCampo1L[0];
            A164UsuCodUsua = T003Q5_A164UsuCodUsua[0];
            A1035UsuIndGera = T003Q5_A1035UsuIndGera[0];
            A1193UsuIndIncl = T003Q5_A1193UsuIndIncl[0];
            A1194UsuIndEdic = T003Q5_A1194UsuIndEdic[0];
            A1195UsuIndElim = T003Q5_A1195UsuIndElim[0];
            A1258UsuNroFone = T003Q5_A1258UsuNroFone[0];
            A1259UsuNroCelu = T003Q5_A1259UsuNroCelu[0];
            A1260UsuEndEmai = T003Q5_A1260UsuEndEmai[0];
            A1261UsuNomSupe = T003Q5_A1261UsuNomSupe[0];
            A1129UsuNomLeit = T003Q5_A1129UsuNomLeit[0];
            // n1129UsuNomLeit is the null flag of the reader name and is copied along with it.
            n1129UsuNomLeit = T003Q5_n1129UsuNomLeit[0];
            ZM3Q80( -21) ;
         }
         pr_default.close(3);
         // These copies run after the close whether or not a row was found, so with no row they
         // take the values the A fields held before.
         O1039UsuNom = A1039UsuNom;
         O1260UsuEndEmai = A1260UsuEndEmai;
         O1036UsuIndPriv = A1036UsuIndPriv;
         O1029UsuInd2 = A1029UsuInd2;
         O1040UsuTipAces = A1040UsuTipAces;
         O164UsuCodUsua = A164UsuCodUsua;
      }

      /// <summary>A reader code given must be a reader (Emt011); its name is shown beside it.</summary>
      protected void CheckExtendedTable3Q80( )
      {
         // Gx_BScreen is set to 1, and the mode rules run again before the reader check.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         pr_default.execute(4, new Object[] {A164UsuCodUsua});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // An empty code after right-trim is accepted: a code of only spaces gives no error and
            // a blank name, while a non-empty code that is not found gives the error.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A164UsuCodUsua)) )
            {
               GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USUCODUSUA");
               AnyError = 1;
               GX_FocusControl = edtUsuCodUsua_Internalname;
            }
            A1129UsuNomLeit = "";
         }
         else
         {
            A1129UsuNomLeit = T003Q6_A1129UsuNomLeit[0];
         }
         pr_default.close(4);
      }

      protected void CloseExtendedTableCursors3Q80( )
      {
         pr_default.close(4);
      }

      protected void GetKey3Q80( )
      {
         pr_default.execute(5, new Object[] {A124UsuCod});
         // Only existence is tested: RcdFound80 is 1 when the code is stored and 0 otherwise, and
         // no field is loaded.
         RcdFound80 = (short)((pr_default.getStatus(5) != 101) ? 1 : 0);
         pr_default.close(5);
      }

      protected void getByPrimaryKey( )
      {
         pr_default.execute(1, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3Q80( 21) ;
            RcdFound80 = 1;
            A124UsuCod = T003Q3_A124UsuCod[0];
            Z124UsuCod = A124UsuCod;
            // The mode is switched to DSP for standaloneModal and Load3Q80, then restored.
            sMode80 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3Q80( ) ;
            Gx_mode = sMode80;
         }
         else
         {
            RcdFound80 = 0;
            InitializeNonKey3Q80( ) ;
            // No load runs here, but standaloneModal still runs in DSP mode. The delete button is
            // therefore left visible and confirm disabled until standaloneModal runs again in the
            // restored mode.
            sMode80 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode80;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey3Q80( ) ;
         // Example: a code that is not stored gives INS mode; a stored code gives UPD mode with
         // its fields loaded.
         Gx_mode = (RcdFound80 == 0) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>The operator after the current code (cursor TTIMT0306).</summary>
      protected void move_next( )
      {
         // RcdFound80 is reset first, so at the last code it stays 0 and A124UsuCod keeps its
         // value.
         RcdFound80 = 0;
         pr_default.execute(6, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A124UsuCod = T003Q8_A124UsuCod[0];
            RcdFound80 = 1;
         }
         pr_default.close(6);
      }

      /// <summary>An operator named by the surveys, transactions, profiles, rights, complements, units, programs or places tables is kept.</summary>
      protected void OnDeleteControls3Q80( )
      {
         standaloneModal( ) ;
         // Position i in tables pairs with cursor 12+i, so the name reported for cursor 12 is
         // T0109 and for cursor 19 it is T0067.
         string[] tables = new string[] {"T0109", "T0026", "T0124", "GST002", "T0108", "T0088", "T0023", "T0067"};
         for ( int i = 0 ; i < tables.Length ; i++ )
         {
            pr_default.execute(12+i, new Object[] {A124UsuCod});
            if ( (pr_default.getStatus(12+i) != 101) )
            {
               // Every table is checked even after a hit, so an operator named in two tables gets
               // two GXM_del messages, each with its own table name.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {tables[i]}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12+i);
         }
      }

      /// <summary>Commits what the level wrote when no step failed, else rolls it back.</summary>
      protected void EndLevel3Q80( )
      {
         if ( ! IsIns( ) )
         {
            // Outside insert mode, cursor 0 is closed before the commit or rollback.
            pr_default.close(0);
         }
         // Any check of the level that set AnyError to 1 makes the whole level roll back; trnEnded
         // is set only on commit.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("timt030",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("timt030",pr_default);
            // After a rollback, wjLoc and nUserReturn are reset, so neither keeps a value set
            // earlier in the request.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         IsModified = 0;
      }

      protected void DisableAttributes3Q80( )
      {
         // Every field and control the form lets the user change is switched off. The reader name
         // is not listed because it is always drawn disabled.
         edtUsuCod_Enabled = 0;
         edtUsuNom_Enabled = 0;
         edtUsuEndEmai_Enabled = 0;
         edtUsuNroFone_Enabled = 0;
         edtUsuNroCelu_Enabled = 0;
         edtUsuNomSupe_Enabled = 0;
         cmbUsuIndPriv.Enabled = 0;
         cmbUsuInd4.Enabled = 0;
         cmbUsuInd2.Enabled = 0;
         cmbUsuTipAces.Enabled = 0;
         cmbUsuInd3.Enabled = 0;
         chkUsuIndGera.Enabled = 0;
         edtUsuCodUsua_Enabled = 0;
      }

      /// <summary>
      /// Confirm: the operator read is updated (deleted in delete mode); a code not stored is inserted;
      /// an operator read that is gone meanwhile is refused.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey3Q80( ) ;
         if ( RcdFound80 == 1 && ! IsIns( ) )
         {
            // Codes are compared with StrCmp. Example: A1 was loaded, B2 is typed and stored, and
            // the mode is UPD. B2 was never read, so GXM_getbeforeupd is raised on the code field.
            if ( StringUtil.StrCmp(A124UsuCod, Z124UsuCod) != 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "USUCOD");
               AnyError = 1;
               GX_FocusControl = edtUsuCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update3Q80( ) ;
            }
         }
         else if ( RcdFound80 == 0 && IsUpd( ) && ( StringUtil.StrCmp(A124UsuCod, Z124UsuCod) == 0 ) )
         {
            // This branch is reached in update mode when the same code was loaded and typed but is
            // no longer stored.
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "USUCOD");
            AnyError = 1;
            GX_FocusControl = edtUsuCod_Internalname;
         }
         else
         {
            // Every other case inserts, including a stored code while the mode is INS.
            Gx_mode = "INS";
            Insert3Q80( ) ;
         }
         AfterTrn( ) ;
      }

      protected void btn_get( )
      {
         // nKeyPressed 2 marks a get, where confirm uses 1, and IsConfirmed is reset to 0.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound80 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "USUCOD");
            AnyError = 1;
         }
         // Both standalone methods run again in the mode getEqualNoModal chose. A code that is not
         // stored (INS) hides the delete button; a stored one (UPD) shows it with confirm enabled.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>The name of the reader typed (answer of the page's lookup: the name, then 101 when there is none).</summary>
      protected void gxLoad_22( string A164UsuCodUsua )
      {
         pr_default.execute(4, new Object[] {A164UsuCodUsua});
         bool missing = (pr_default.getStatus(4) == 101);
         // Unlike the extended check, a missing reader is not an error here: the name is blank.
         // Example: no row gives [[""],101]; a row named X gives [["X"]].
         A1129UsuNomLeit = (missing ? "" : T003Q6_A1129UsuNomLeit[0]);
         AddString( "[[\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1129UsuNomLeit))+"\"]"+(missing ? ",101" : "")+"]") ;
         pr_default.close(4);
      }

      /// <summary>The hash over the operator's values that travel hidden; the post is refused when it does not match (standaloneStartupServer).</summary>
      protected void send_integrity_footer_hashes( )
      {
         // GXKey is the session cookie decrypted with the server key, and the hash is computed
         // with it, so the hash depends on this session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt entry goes first. The text hashed is forbiddenHiddens in insertion order, so
         // adding, removing or reordering an entry, or changing a picture, changes the hash.
         forbiddenHiddens.Add("hshsalt", "hshTImt030");
         forbiddenHiddens.Add("UsuCodSexo", StringUtil.RTrim( context.localUtil.Format( A1026UsuCodSexo, "@!")));
         forbiddenHiddens.Add("UsuDesSenh", StringUtil.RTrim( context.localUtil.Format( A1028UsuDesSenh, "@!")));
         forbiddenHiddens.Add("UsuIndEmpr", StringUtil.RTrim( context.localUtil.Format( A1033UsuIndEmpr, "@!")));
         forbiddenHiddens.Add("UsuIndRela", StringUtil.RTrim( context.localUtil.Format( A1037UsuIndRela, "@!")));
         forbiddenHiddens.Add("UsuIndBase", StringUtil.RTrim( context.localUtil.Format( A1032UsuIndBase, "@!")));
         forbiddenHiddens.Add("UsuIndFunc", StringUtil.RTrim( context.localUtil.Format( A1034UsuIndFunc, "@!")));
         forbiddenHiddens.Add("UsuIndSoli", StringUtil.RTrim( context.localUtil.Format( A1038UsuIndSoli, "@!")));
         // The unit code is numeric and formatted with picture ZZ9; the text fields use @! or an
         // empty picture.
         forbiddenHiddens.Add("UsuCodUnid", context.localUtil.Format( (decimal)(A1027UsuCodUnid), "ZZ9"));
         forbiddenHiddens.Add("UsuCampo1L", StringUtil.RTrim( context.localUtil.Format( A1025UsuCampo1L, "")));
         forbiddenHiddens.Add("UsuIndIncl", StringUtil.RTrim( context.localUtil.Format( A1193UsuIndIncl, "")));
         forbiddenHiddens.Add("UsuIndEdic", StringUtil.RTrim( context.localUtil.Format( A1194UsuIndEdic, "")));
         forbiddenHiddens.Add("UsuIndElim", StringUtil.RTrim( context.localUtil.Format( A1195UsuIndElim, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>The values as loaded (Z, O), the mode and the page variables that standaloneStartupServer reads back on a post.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The hash field is written before the values it covers.
         send_integrity_footer_hashes( ) ;
         string[] loadedNames = new string[] {"Z124UsuCod", "Z1039UsuNom", "Z1026UsuCodSexo", "Z1036UsuIndPriv", "Z1028UsuDesSenh", "Z1033UsuIndEmpr", "Z1037UsuIndRela", "Z1032UsuIndBase", "Z1034UsuIndFunc", "Z1038UsuIndSoli", "Z1040UsuTipAces", "Z1029UsuInd2", "Z1030UsuInd3", "Z1031UsuInd4", "Z1025UsuCampo1L", "Z164UsuCodUsua", "Z1035UsuIndGera", "Z1193UsuIndIncl", "Z1194UsuIndEdic", "Z1195UsuIndElim", "Z1258UsuNroFone", "Z1259UsuNroCelu", "Z1260UsuEndEmai", "Z1261UsuNomSupe", "O1039UsuNom", "O1260UsuEndEmai", "O1036UsuIndPriv", "O1029UsuInd2", "O1040UsuTipAces", "O164UsuCodUsua"};
         string[] loadedValues = new string[] {Z124UsuCod, Z1039UsuNom, Z1026UsuCodSexo, Z1036UsuIndPriv, Z1028UsuDesSenh, Z1033UsuIndEmpr, Z1037UsuIndRela, Z1032UsuIndBase, Z1034UsuIndFunc, Z1038UsuIndSoli, Z1040UsuTipAces, Z1029UsuInd2, Z1030UsuInd3, Z1031UsuInd4, Z1025UsuCampo1L, Z164UsuCodUsua, Z1035UsuIndGera, Z1193UsuIndIncl, Z1194UsuIndEdic, Z1195UsuIndElim, Z1258UsuNroFone, Z1259UsuNroCelu, Z1260UsuEndEmai, Z1261UsuNomSupe, O1039UsuNom, O1260UsuEndEmai, O1036UsuIndPriv, O1029UsuInd2, O1040UsuTipAces, O164UsuCodUsua};
         // loadedNames and loadedValues are paired by index and both hold 30 entries: 24 Z values,
         // then 6 O values. The loop runs on the names' length, so a name added without its value
         // throws an index error.
         for ( int i = 0 ; i < loadedNames.Length ; i++ )
         {
            GxWebStd.gx_hidden_field( context, loadedNames[i], StringUtil.RTrim( loadedValues[i]));
         }
         // The unit code and the counters below are numbers, so they are written with NToC and not
         // through the string arrays.
         GxWebStd.gx_hidden_field( context, "Z1027UsuCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1027UsuCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vEVTCODORIGEM", StringUtil.RTrim( AV28EvtCodOrigem));
         GxWebStd.gx_hidden_field( context, "vEVTTIPORIGEM", StringUtil.RTrim( AV27EvtTipOrigem));
         GxWebStd.gx_hidden_field( context, "vTGECODCHAVE", StringUtil.RTrim( AV26TgeCodChave));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV8UsuCodCorr));
         // The eleven A fields that DrawControls does not draw go out under upper-case names,
         // paired by index. Each of them, like USUCODUNID, is also an entry of the hash.
         string[] hiddenNames = new string[] {"USUCODSEXO", "USUINDSOLI", "USUDESSENH", "USUINDEMPR", "USUINDRELA", "USUINDBASE", "USUINDFUNC", "USUCAMPO1L", "USUINDINCL", "USUINDEDIC", "USUINDELIM"};
         string[] hiddenValues = new string[] {A1026UsuCodSexo, A1038UsuIndSoli, A1028UsuDesSenh, A1033UsuIndEmpr, A1037UsuIndRela, A1032UsuIndBase, A1034UsuIndFunc, A1025UsuCampo1L, A1193UsuIndIncl, A1194UsuIndEdic, A1195UsuIndElim};
         for ( int i = 0 ; i < hiddenNames.Length ; i++ )
         {
            GxWebStd.gx_hidden_field( context, hiddenNames[i], StringUtil.RTrim( hiddenValues[i]));
         }
         GxWebStd.gx_hidden_field( context, "USUCODUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1027UsuCodUnid), 3, 0, ",", "")));
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta,Form.Metaequiv, true) ;
      }

      /// <summary>The head (title, scripts) and the opening of the form, which posts back to the operator shown.</summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         MasterPageObj.master_styles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is true, in line with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action carries the right-trimmed, URL-encoded code as its query, the same link
         // GetSelfLink returns, so the post returns to the operator shown. Example: code A1 gives
         // timt030.aspx?A1 after formatLink.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  "+"class=\"form-horizontal Form\""+" novalidate "+" action=\""+formatLink("timt030.aspx") +"?"+UrlEncode(StringUtil.RTrim(A124UsuCod))+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlCloseForm( )
      {
         // The form's own hiddens, the hash included, are written before the focus control, keys,
         // token and state, and the form closes only after all of them.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 for an Ajax call and 0 for a full page, after standaloneStartup has run.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("timt030.aspx") + "?" + UrlEncode(StringUtil.RTrim(A124UsuCod)) ;
      }

      /// <summary>The form: the profile to copy from, the operator's fields and the buttons of its events.</summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div class=\"Table\"><table class=\"Table\">") ;
         // The profile code to copy from is a page variable, not an operator column.
         DrawField( "Copiar perfil de", edtavUsucodde_Internalname, StringUtil.RTrim( AV13UsuCodDe), 20, edtavUsucodde_Enabled);
         // The operator code is read-only: shown as text, it goes back with the post in a hidden field of its name.
         context.WriteHtmlText( "<tr><td>Operador</td><td>"+GxWebStd.Html( StringUtil.RTrim( A124UsuCod))+"</td></tr>") ;
         GxWebStd.gx_hidden_field( context, edtUsuCod_Internalname, StringUtil.RTrim( A124UsuCod));
         DrawField( "Nome", edtUsuNom_Internalname, StringUtil.RTrim( A1039UsuNom), 50, edtUsuNom_Enabled);
         DrawField( "E-mail", edtUsuEndEmai_Internalname, StringUtil.RTrim( A1260UsuEndEmai), 50, edtUsuEndEmai_Enabled);
         DrawField( "Telefone", edtUsuNroFone_Internalname, StringUtil.RTrim( A1258UsuNroFone), 20, edtUsuNroFone_Enabled);
         DrawField( "Celular", edtUsuNroCelu_Internalname, StringUtil.RTrim( A1259UsuNroCelu), 20, edtUsuNroCelu_Enabled);
         DrawField( "Supervisor", edtUsuNomSupe_Internalname, StringUtil.RTrim( A1261UsuNomSupe), 50, edtUsuNomSupe_Enabled);
         DrawCombo( "Privilegiado", cmbUsuIndPriv, cmbUsuIndPriv_Internalname, A1036UsuIndPriv);
         DrawCombo( "Acesso", cmbUsuTipAces, cmbUsuTipAces_Internalname, A1040UsuTipAces);
         DrawCombo( "Suspenso", cmbUsuInd2, cmbUsuInd2_Internalname, A1029UsuInd2);
         DrawCombo( "Indicador 3", cmbUsuInd3, cmbUsuInd3_Internalname, A1030UsuInd3);
         DrawCombo( "Indicador 4", cmbUsuInd4, cmbUsuInd4_Internalname, A1031UsuInd4);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The box is checked when A1035UsuIndGera holds S, the value given as its checked value.
         GxWebStd.gx_checkbox_ctrl( context, chkUsuIndGera_Internalname, StringUtil.RTrim( A1035UsuIndGera), "", 1, chkUsuIndGera.Enabled, "S", chkUsuIndGera.Caption, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( "Leitor", edtUsuCodUsua_Internalname, StringUtil.RTrim( A164UsuCodUsua), 14, edtUsuCodUsua_Enabled);
         // The reader name is drawn with enabled 0; CheckExtendedTable3Q80 or gxLoad_22 fills it.
         DrawField( "", edtUsuNomLeit_Internalname, StringUtil.RTrim( A1129UsuNomLeit), 50, 0);
         context.WriteHtmlText( "</table>") ;
         // The four arrays are paired by index over seven buttons; the buttons without a control
         // field use fixed names.
         string[] events = new string[] {"ENTER", "'ELIMINAR USUáRIO'", "'PERMISSõES'", "'LOCAIS VINCULADOS'", "'LIMPA SENHA'", "'COPIAR PERFIL'", "'SAC'"};
         string[] captions = new string[] {"Confirmar", "Eliminar operador", "Permissões", "Locais vinculados", "Limpa senha", "Copiar perfil", "SAC"};
         string[] names = new string[] {bttButton21_Internalname, bttButtoneliminar_Internalname, "BTN_PERMISSOES", "BTN_LOCAIS", "BTN_LIMPASENHA", bttCopiarperfil_Internalname, "BTN_SAC"};
         // Confirm is hidden whenever it is disabled, which is DSP mode. Delete and copy profile
         // follow their visibility fields, and the other four always show.
         int[] visible = new int[] {(bttButton21_Enabled == 0 ? 0 : 1), bttButtoneliminar_Visible, 1, 1, 1, bttCopiarperfil_Visible, 1};
         for ( int i = 0 ; i < events.Length ; i++ )
         {
            // Each button fires E plus its event and a dot, for example E'LIMPA SENHA'.
            GxWebStd.gx_button_ctrl( context, 1, names[i], captions[i], "", "", "", "BtnEnter", visible[i], 1, "", 5, "", "E"+events[i]+".", "", "", "", "");
         }
         context.WriteHtmlText( "</div>") ;
      }

      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size ,
                      int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // size is passed both as the visible size and as the length argument.
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void DrawCombo( string caption ,
                      GXCombobox combo ,
                      string name ,
                      string value )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // Combo values are right-trimmed and sent with type char.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, StringUtil.RTrim( value), "", "char", 1, combo.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
