/*
 * Handles the create, read, update and delete requests for a web transaction form that has a
 * header record and a grid of child rows. For the grid, CONFIRM_0945 walks every posted row. It
 * uses each row's exists, modified and deleted flags to pick insert, update or delete. It then
 * validates the row and writes the row's current values, original (Z) values and flags back into
 * the post values for the next round trip. For the header, Load095 reads the record for A258DocNro
 * through cursor 11. CheckExtendedTable095 checks three references through cursors 8, 9 and 10,
 * and ZM095 copies current A values into their Z counterparts. All of these methods share Gx_mode,
 * AnyError, IsConfirmed, the A and Z fields and the cursor result arrays. Because of that, the
 * calls that fill the A fields must run before ZM095 copies them and before the button-enabling
 * methods read RcdFound5 and IsConfirmed.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Expressions;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Artech.Programs;
using GeneXus.Artech.Security;
using GeneXus.Data;
using GeneXus;
using GeneXus.Data.OData;
using GeneXus.Deploy.AzureFunctions.HttpHandler;
using GeneXus.WebHooks;
using System.Web;


namespace GeneXus.Programs {
   public partial class tabt059 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Confirms every grid row without saving it, and sets IsConfirmed to 1 when a row passes its
      /// checks. The loop body never increments nGXsfl_49_idx itself, so the loop only ends because
      /// ReadRow0945 moves the index forward as it loads each row.
      /// </summary>
      protected void CONFIRM_0945( )
      {
         nGXsfl_49_idx = 0;
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            ReadRow0945( ) ;
            // An untouched blank row has neither flag set, so it skips all validation. Its values
            // are still posted back below, because that part sits outside this if.
            if ( ( nRcdExists_45 != 0 ) || ( nIsMod_45 != 0 ) )
            {
               // The key lookup runs before RcdFound45 is tested, so RcdFound45 reflects the key
               // of the row just read rather than an earlier row.
               GetKey0945( ) ;
               // The row is treated as new when it was not loaded from the database and is not
               // marked deleted. A new row is inserted only when its key is not already stored;
               // otherwise it is rejected as a duplicate.
               if ( ( nRcdExists_45 == 0 ) && ( nRcdDeleted_45 == 0 ) )
               {
                  if ( RcdFound45 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Insert record */
                     BeforeValidate0945( ) ;
                     // AnyError is not cleared anywhere in this loop. An error raised on one row
                     // therefore also blocks the checks and the confirmation for every later row
                     // in the same pass.
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0945( ) ;
                        if ( AnyError == 0 )
                        {
                           // The ZM0945 steps for job ids 6 to 9 run only when the extended-table
                           // checks found no broken reference.
                           ZM0945( 6) ;
                           ZM0945( 7) ;
                           ZM0945( 8) ;
                           ZM0945( 9) ;
                        }
                        // The cursors are closed even when the checks failed, so none of the
                        // lookup cursors stays open between rows.
                        CloseExtendedTableCursors0945( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // The key typed on a new row already exists in the table. Focus moves to the
                     // UndCod cell so the user can change it.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtUndCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This branch covers a row that was loaded from the database or is marked
                  // deleted. The outcome depends on whether its key is still found and on which
                  // flag is set.
                  if ( RcdFound45 != 0 )
                  {
                     if ( nRcdDeleted_45 != 0 )
                     {
                        // Before the delete controls run, the stored record is re-read by key and
                        // loaded. This means the checks work on the database values, not on what
                        // was posted.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0945( ) ;
                        Load0945( ) ;
                        BeforeValidate0945( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0945( ) ;
                        }
                     }
                     else
                     {
                        // A row that exists and is neither deleted nor modified falls through this
                        // if and needs no action.
                        if ( nIsMod_45 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           /* Update record */
                           BeforeValidate0945( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0945( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM0945( 6) ;
                                 ZM0945( 7) ;
                                 ZM0945( 8) ;
                                 ZM0945( 9) ;
                              }
                              CloseExtendedTableCursors0945( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row was posted as existing, but its key is no longer found. If it is
                     // also marked deleted, there is nothing to remove and no message is shown;
                     // otherwise the user is told the record is gone.
                     if ( nRcdDeleted_45 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtUndCod_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values back into the post values so the grid shows them
            // again. Numbers go through NToC with a width and decimal count, then LTrim. For
            // example, UndCod 7 at width 3 is padded and then trimmed to "7". Dates use the
            // 99/99/9999 picture.
            ChangePostValue( edtavnRcdDeleted_45_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", ""))) ;
            ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", ""))) ;
            ChangePostValue( edtUndNomComp_Internalname, StringUtil.RTrim( A925UndNomComp)) ;
            ChangePostValue( edtUndNomSigl_Internalname, StringUtil.RTrim( A926UndNomSigl)) ;
            ChangePostValue( edtDoeDatAqui_Internalname, context.localUtil.Format(A271DoeDatAqui, "99/99/9999")) ;
            ChangePostValue( edtTpaCod_Internalname, StringUtil.RTrim( A899TpaCod)) ;
            ChangePostValue( edtTpaDes_Internalname, StringUtil.RTrim( A900TpaDes)) ;
            ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtLocNom_Internalname, StringUtil.RTrim( A512LocNom)) ;
            ChangePostValue( edtDoeDatBaix_Internalname, context.localUtil.Format(A272DoeDatBaix, "99/99/9999")) ;
            ChangePostValue( edtDoeDesMoti_Internalname, StringUtil.RTrim( A277DoeDesMoti)) ;
            ChangePostValue( edtDoeValor_Internalname, StringUtil.LTrim( StringUtil.NToC( A96DoeValor, 14, 2, ",", ""))) ;
            ChangePostValue( edtDoeDesMoed_Internalname, StringUtil.RTrim( A276DoeDesMoed)) ;
            ChangePostValue( edtDoeDesObse_Internalname, StringUtil.RTrim( A278DoeDesObse)) ;
            ChangePostValue( edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", ""))) ;
            ChangePostValue( edtForNomComp_Internalname, StringUtil.RTrim( A444ForNomComp)) ;
            ChangePostValue( edtDoeDatLimi_Internalname, context.localUtil.Format(A273DoeDatLimi, "99/99/9999")) ;
            ChangePostValue( edtDoeDatVali_Internalname, context.localUtil.Format(A275DoeDatVali, "99/99/9999")) ;
            ChangePostValue( edtDoeCodProp_Internalname, StringUtil.RTrim( A270DoeCodProp)) ;
            ChangePostValue( edtDoeCodCent_Internalname, StringUtil.RTrim( A269DoeCodCent)) ;
            ChangePostValue( edtDoeQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( edtDoeIndNovo_Internalname, StringUtil.RTrim( A279DoeIndNovo)) ;
            ChangePostValue( edtDoeCampo1L_Internalname, StringUtil.RTrim( A267DoeCampo1L)) ;
            ChangePostValue( edtDoeCodAssi_Internalname, StringUtil.RTrim( A268DoeCodAssi)) ;
            ChangePostValue( edtDoeNroAssi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A280DoeNroAssi), 5, 0, ",", ""))) ;
            // The original Z values are posted under keys ending in the row suffix sGXsfl_49_idx.
            // For suffix s, the key is "ZT_Z922UndCod_" followed by s. This lets the next request
            // compare each row against the values it was loaded with.
            ChangePostValue( "ZT_Z922UndCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z281DoeNroSequ_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z271DoeDatAqui_"+sGXsfl_49_idx, context.localUtil.DToC( Z271DoeDatAqui, 0, "/")) ;
            ChangePostValue( "ZT_Z272DoeDatBaix_"+sGXsfl_49_idx, context.localUtil.DToC( Z272DoeDatBaix, 0, "/")) ;
            ChangePostValue( "ZT_Z277DoeDesMoti_"+sGXsfl_49_idx, StringUtil.RTrim( Z277DoeDesMoti)) ;
            ChangePostValue( "ZT_Z96DoeValor_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z276DoeDesMoed_"+sGXsfl_49_idx, StringUtil.RTrim( Z276DoeDesMoed)) ;
            ChangePostValue( "ZT_Z278DoeDesObse_"+sGXsfl_49_idx, StringUtil.RTrim( Z278DoeDesObse)) ;
            ChangePostValue( "ZT_Z273DoeDatLimi_"+sGXsfl_49_idx, context.localUtil.DToC( Z273DoeDatLimi, 0, "/")) ;
            ChangePostValue( "ZT_Z275DoeDatVali_"+sGXsfl_49_idx, context.localUtil.DToC( Z275DoeDatVali, 0, "/")) ;
            ChangePostValue( "ZT_Z270DoeCodProp_"+sGXsfl_49_idx, StringUtil.RTrim( Z270DoeCodProp)) ;
            ChangePostValue( "ZT_Z269DoeCodCent_"+sGXsfl_49_idx, StringUtil.RTrim( Z269DoeCodCent)) ;
            ChangePostValue( "ZT_Z283DoeQtdReno_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z283DoeQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z279DoeIndNovo_"+sGXsfl_49_idx, StringUtil.RTrim( Z279DoeIndNovo)) ;
            ChangePostValue( "ZT_Z267DoeCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z267DoeCampo1L)) ;
            ChangePostValue( "ZT_Z268DoeCodAssi_"+sGXsfl_49_idx, StringUtil.RTrim( Z268DoeCodAssi)) ;
            ChangePostValue( "ZT_Z280DoeNroAssi_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z280DoeNroAssi), 5, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z509LocCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z899TpaCod_"+sGXsfl_49_idx, StringUtil.RTrim( Z899TpaCod)) ;
            ChangePostValue( "ZT_Z433ForCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", ""))) ;
            // The three row flags are posted back so the next request reads the same insert,
            // update or delete state for this row.
            ChangePostValue( "nRcdDeleted_45_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_45_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_45_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", ""))) ;
            // Cell enabled states are posted only for modified rows. These numbers use "." as the
            // decimal separator, unlike the "," used for the data values above.
            if ( nIsMod_45 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_45_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_45_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOENROSEQU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDNOMCOMP_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomComp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDNOMSIGL_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomSigl_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATAQUI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatAqui_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TPACOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TPADES_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaDes_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCNOM_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATBAIX_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatBaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESMOTI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEVALOR_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeValor_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESMOED_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoed_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESOBSE_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesObse_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FORCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FORNOMCOMP_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomComp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATLIMI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATVALI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatVali_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODPROP_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodProp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODCENT_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEQTDRENO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEINDNOVO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeIndNovo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECAMPO1L_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCampo1L_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODASSI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodAssi_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOENROASSI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroAssi_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption090( )
      {
      }

      /// <summary>
      /// Copies values into the Z fields, with GX_JID choosing which copy. For 0 or 1, the four
      /// stored columns are taken from the cursor-9 result arrays when the mode is not INS, and
      /// from the current A values on insert. For -1, as called by Load095, every A field is
      /// copied, including the description fields brought in from related tables.
      /// </summary>
      protected void ZM095( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the Z values come from the row last fetched by that cursor. In
            // INS mode there is no stored row, so the typed values become the baseline.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z234DocCodAssu = T00099_A234DocCodAssu[0];
               Z264DocQtdVolu = T00099_A264DocQtdVolu[0];
               Z863TidCod = T00099_A863TidCod[0];
               Z652PerNro = T00099_A652PerNro[0];
            }
            else
            {
               Z234DocCodAssu = A234DocCodAssu;
               Z264DocQtdVolu = A264DocQtdVolu;
               Z863TidCod = A863TidCod;
               Z652PerNro = A652PerNro;
            }
         }
         if ( GX_JID == -1 )
         {
            Z258DocNro = A258DocNro;
            Z234DocCodAssu = A234DocCodAssu;
            Z264DocQtdVolu = A264DocQtdVolu;
            Z863TidCod = A863TidCod;
            Z652PerNro = A652PerNro;
            Z868TidDes = A868TidDes;
            Z872TidIndNroT = A872TidIndNroT;
            Z683PrdCod = A683PrdCod;
            Z643PerDesLong = A643PerDesLong;
            Z684PrdDes = A684PrdDes;
         }
      }

      /// <summary>
      /// Builds the JavaScript links for the two lookup prompts, which fill the TIDCOD and PERNRO
      /// controls. In DSP mode both links are empty strings, so the prompts cannot be opened while
      /// the record is only displayed.
      /// </summary>
      protected void standaloneNotModal( )
      {
         imgprompt_863_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('"+"gx0010.aspx"+"',[{Ctrl:gx.dom.el('"+"TIDCOD"+"'), id:'"+"TIDCOD"+"'"+",isOut:true,isKey:false,isLastKey:false}],"+"null"+",'', false,"+"false"+");");
         imgprompt_652_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('"+"gx03w0.aspx"+"',[{Ctrl:gx.dom.el('"+"PERNRO"+"'), id:'"+"PERNRO"+"'"+",isOut:true,isKey:false,isLastKey:false}],"+"null"+",'', false,"+"false"+");");
      }

      /// <summary>
      /// Enables or disables the form buttons from Gx_mode alone. In INS mode only the get button
      /// is disabled. In DSP mode the enter and check buttons are disabled. In every other mode all
      /// three are enabled.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_get_Enabled = 0;
            // Each enabled value is stored in its field and also pushed to the page through
            // AssignProp, so the client-side button matches the server state.
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)), true);
         }
         else
         {
            bttBtn_get_Enabled = 1;
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_check_Enabled = 0;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)), true);
         }
         else
         {
            bttBtn_check_Enabled = 1;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)), true);
         }
      }

      /// <summary>
      /// Reads the header record for the current A258DocNro. The same cursor returns the joined
      /// description columns, which are pushed to the page one by one. The record ends with
      /// ZM095(-1) so that the Z fields start equal to what was loaded.
      /// </summary>
      protected void Load095( )
      {
         /* Using cursor T000913 */
         pr_default.execute(11, new Object[] {A258DocNro});
         // Status 101 is the value this code treats as "no row found". In that case RcdFound5 and
         // all the A fields are left unchanged.
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound5 = 1;
            A683PrdCod = T000913_A683PrdCod[0];
            AssignAttri("", false, "A683PrdCod", A683PrdCod);
            // The n-prefixed fields carry the null indicator read alongside each value. They are
            // later passed to cursors 9 and 10 so a null key can be searched as null.
            n683PrdCod = T000913_n683PrdCod[0];
            A234DocCodAssu = T000913_A234DocCodAssu[0];
            AssignAttri("", false, "A234DocCodAssu", A234DocCodAssu);
            A264DocQtdVolu = T000913_A264DocQtdVolu[0];
            AssignAttri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
            A868TidDes = T000913_A868TidDes[0];
            AssignAttri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T000913_A872TidIndNroT[0];
            AssignAttri("", false, "A872TidIndNroT", A872TidIndNroT);
            A643PerDesLong = T000913_A643PerDesLong[0];
            AssignAttri("", false, "A643PerDesLong", A643PerDesLong);
            A684PrdDes = T000913_A684PrdDes[0];
            AssignAttri("", false, "A684PrdDes", A684PrdDes);
            A863TidCod = T000913_A863TidCod[0];
            AssignAttri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T000913_A652PerNro[0];
            AssignAttri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T000913_n652PerNro[0];
            ZM095( -1) ;
         }
         // The cursor is closed whether or not a row was found, and only then do the on-load
         // actions run.
         pr_default.close(11);
         OnLoadActions095( ) ;
      }

      protected void OnLoadActions095( )
      {
      }

      /// <summary>
      /// Validates the header's references in a fixed chain. TidCod is checked through cursor 8,
      /// then PerNro through cursor 9, and then the PrdCod returned by cursor 9 through cursor 10.
      /// Gx_BScreen is set and standaloneModal reapplies the mode-based button state first.
      /// </summary>
      protected void CheckExtendedTable095( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000910 */
         pr_default.execute(8, new Object[] {A863TidCod});
         // TidCod has no empty exemption: if no matching row exists, the form always gets an error
         // with focus on TIDCOD.
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The looked-up descriptions are copied only while AnyError is 0. Any earlier error, such
         // as a missing TidCod, leaves A683PrdCod and the later description fields with their old
         // values.
         if ( AnyError == 0 )
         {
            A868TidDes = T000910_A868TidDes[0];
            AssignAttri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T000910_A872TidIndNroT[0];
            AssignAttri("", false, "A872TidIndNroT", A872TidIndNroT);
         }
         pr_default.close(8);
         /* Using cursor T000911 */
         pr_default.execute(9, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(9) == 101) )
         {
            // A PerNro of 0 counts as no reference, so a missing row is reported only for a
            // nonzero number. For example, PerNro 0 gives no message, while PerNro 15 with no
            // matching row gives the message with focus on PERNRO.
            if ( ! ( (0==A652PerNro) ) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A683PrdCod = T000911_A683PrdCod[0];
            AssignAttri("", false, "A683PrdCod", A683PrdCod);
            // A683PrdCod and its null flag come from the cursor-9 row. This is why cursor 10 must
            // run after cursor 9 and not before.
            n683PrdCod = T000911_n683PrdCod[0];
            A643PerDesLong = T000911_A643PerDesLong[0];
            AssignAttri("", false, "A643PerDesLong", A643PerDesLong);
         }
         pr_default.close(9);
         /* Using cursor T000912 */
         pr_default.execute(10, new Object[] {n683PrdCod, A683PrdCod});
         if ( (pr_default.getStatus(10) == 101) )
         {
            // A blank or all-space PrdCod counts as no reference and raises no error. No focus
            // control is set here, because PrdCod is not typed directly on this form.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         if ( AnyError == 0 )
         {
            A684PrdDes = T000912_A684PrdDes[0];
            AssignAttri("", false, "A684PrdDes", A684PrdDes);
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Closes the three lookup cursors that CheckExtendedTable095 opens. It mirrors the
      /// per-cursor closes inside that method.
      /// </summary>
      protected void CloseExtendedTableCursors095( )
      {
         pr_default.close(8);
         pr_default.close(9);
         pr_default.close(10);
      }

      /// <summary>
      /// Before confirmation, the delete button's enabled value equals RcdFound5. That is 1 once
      /// Load095 has found a record, so delete is offered only for a loaded record. After
      /// confirmation it is forced to 0.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound5;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)), true);
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)), true);
         }
      }
   }
}
