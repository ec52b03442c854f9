/*
 * Drives a web transaction form whose header record is keyed by A258DocNro and whose grid Grid1
 * (level 45) holds line rows, reading and checking data through the pr_default cursors and sending
 * each changed value to the browser through the Ajax context. Gx_mode ("INS", "UPD", "DLT", "DSP")
 * is shared state: the confirm, load and key methods set it, and standaloneModal reads it to
 * enable or disable buttons. getByPrimaryKey switches it to "DSP" for a load and then restores it.
 * Z-prefixed fields keep old values that ZM1H5 fills, and AnyError is checked before each later
 * step, so one failure stops the rest of that row's or record's work.
 */
using System;
using System.Timers;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class tabt064 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Walks every posted grid row, decides from the row flags whether it is an insert, update or
      /// delete, validates it, and then writes the row's values and flags back to the post so the
      /// re-rendered grid keeps them.
      /// </summary>
      protected void CONFIRM_1H45( )
      {
         // Nothing in this loop body changes nGXsfl_50_idx, so each pass depends on the
         // row-reading call to advance it toward nRC_Grid1; with nRC_Grid1 at 0 no row is
         // processed.
         nGXsfl_50_idx = 0;
         while ( nGXsfl_50_idx < nRC_Grid1 )
         {
            ReadRow1H45( ) ;
            // A row that is neither stored nor edited is treated as a blank row and skipped, but
            // it still goes through the post-back code at the end of the loop.
            if ( ( nRcdExists_45 == 0 ) && ( nIsMod_45 == 0 ) )
            {
            }
            else
            {
               // RcdFound45, tested below, is read after this key lookup and tells whether the
               // row's key is already stored.
               GetKey1H45( ) ;
               // Not marked as existing and not marked deleted means a new row; if its key is
               // nonetheless found, the insert is refused as a duplicate instead of becoming an
               // update.
               if ( ( nRcdExists_45 == 0 ) && ( nRcdDeleted_45 == 0 ) )
               {
                  if ( RcdFound45 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1H45( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1H45( ) ;
                        if ( AnyError == 0 )
                        {
                           // These four calls run only when the extended table check left no
                           // error.
                           ZM1H45( 4) ;
                           ZM1H45( 5) ;
                           ZM1H45( 6) ;
                           ZM1H45( 7) ;
                        }
                        // Cursors opened by the extended check are closed on both the success and
                        // the error path.
                        CloseExtendedTableCursors1H45( ) ;
                        if ( AnyError == 0 )
                        {
                           // The row's mode is saved because the nested level is confirmed next;
                           // Gx_mode is put back from sMode45 whether or not that confirmation
                           // fails, so the next row starts from this row's mode.
                           sMode45 = Gx_mode;
                           CONFIRM_1H41( ) ;
                           if ( AnyError == 0 )
                           {
                              Gx_mode = sMode45;
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                              // IsConfirmed is raised only when the nested level also reported no
                              // error.
                              IsConfirmed = 1;
                           }
                           Gx_mode = sMode45;
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                     }
                  }
                  else
                  {
                     // Insert of a key that already exists: the error is flagged and the row gets
                     // no further checks.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // Reached when the row was marked as existing or as deleted; only rows whose key
                  // is still found go on to delete or update handling.
                  if ( RcdFound45 != 0 )
                  {
                     if ( nRcdDeleted_45 != 0 )
                     {
                        // For a delete, the stored row is fetched and loaded first so the delete
                        // controls see its real values; no extended check is made and IsConfirmed
                        // is not set here.
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1H45( ) ;
                        Load1H45( ) ;
                        BeforeValidate1H45( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1H45( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was not edited gets no validation at all; only
                        // edited rows take the update path.
                        if ( nIsMod_45 != 0 )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1H45( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1H45( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM1H45( 4) ;
                                 ZM1H45( 5) ;
                                 ZM1H45( 6) ;
                                 ZM1H45( 7) ;
                              }
                              CloseExtendedTableCursors1H45( ) ;
                              if ( AnyError == 0 )
                              {
                                 sMode45 = Gx_mode;
                                 CONFIRM_1H41( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    Gx_mode = sMode45;
                                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                                    IsConfirmed = 1;
                                 }
                                 Gx_mode = sMode45;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row marked as existing but no longer found is reported as deleted by
                     // someone else, unless the user also marked it deleted, in which case it is
                     // dropped silently.
                     if ( nRcdDeleted_45 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // NToC formats with the given length and decimals, and LTrim removes the leading
            // padding, so the value 7 with length 3 is posted as "7"; dates are posted in the
            // "99/99/9999" picture.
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
            // Old values go into hidden "ZT_" keys suffixed with the row index, so on the next
            // postback each row can be compared with what was read before.
            ChangePostValue( "ZT_"+"Z271DoeDatAqui_"+sGXsfl_50_idx, context.localUtil.DToC( Z271DoeDatAqui, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z272DoeDatBaix_"+sGXsfl_50_idx, context.localUtil.DToC( Z272DoeDatBaix, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z277DoeDesMoti_"+sGXsfl_50_idx, StringUtil.RTrim( Z277DoeDesMoti)) ;
            ChangePostValue( "ZT_"+"Z96DoeValor_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z276DoeDesMoed_"+sGXsfl_50_idx, StringUtil.RTrim( Z276DoeDesMoed)) ;
            ChangePostValue( "ZT_"+"Z278DoeDesObse_"+sGXsfl_50_idx, StringUtil.RTrim( Z278DoeDesObse)) ;
            ChangePostValue( "ZT_"+"Z273DoeDatLimi_"+sGXsfl_50_idx, context.localUtil.DToC( Z273DoeDatLimi, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z275DoeDatVali_"+sGXsfl_50_idx, context.localUtil.DToC( Z275DoeDatVali, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z270DoeCodProp_"+sGXsfl_50_idx, StringUtil.RTrim( Z270DoeCodProp)) ;
            ChangePostValue( "ZT_"+"Z269DoeCodCent_"+sGXsfl_50_idx, StringUtil.RTrim( Z269DoeCodCent)) ;
            ChangePostValue( "ZT_"+"Z283DoeQtdReno_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z283DoeQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z279DoeIndNovo_"+sGXsfl_50_idx, StringUtil.RTrim( Z279DoeIndNovo)) ;
            ChangePostValue( "ZT_"+"Z267DoeCampo1L_"+sGXsfl_50_idx, StringUtil.RTrim( Z267DoeCampo1L)) ;
            ChangePostValue( "ZT_"+"Z509LocCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z899TpaCod_"+sGXsfl_50_idx, StringUtil.RTrim( Z899TpaCod)) ;
            ChangePostValue( "ZT_"+"Z433ForCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", ""))) ;
            // The nested grid count and the three row flags are posted per row, so a later
            // postback can rebuild each row's insert, update or delete decision.
            ChangePostValue( "nRC_"+"Grid2_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", ""))) ;
            // Enabled states are posted only for edited rows, formatted with "." as the decimal
            // separator, unlike the "," used for the data values above.
            if ( nIsMod_45 != 0 )
            {
               ChangePostValue( "UNDCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOENROSEQU_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomComp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDNOMSIGL_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomSigl_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATAQUI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatAqui_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TPACOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TPADES_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaDes_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCNOM_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATBAIX_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatBaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESMOTI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEVALOR_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeValor_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESMOED_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoed_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESOBSE_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesObse_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FORCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FORNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomComp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATLIMI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATVALI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatVali_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODPROP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodProp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODCENT_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEQTDRENO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEINDNOVO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeIndNovo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECAMPO1L_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCampo1L_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption1H0( )
      {
      }

      /// <summary>
      /// Fills the Z old-value fields: GX_JID 1 or 0 copies the three header columns from the
      /// primary key cursor buffers outside insert mode, or from the current fields in insert mode;
      /// GX_JID -1 copies the key and the joined description fields as well.
      /// </summary>
      protected void ZM1H5( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z234DocCodAssu = T001H13_A234DocCodAssu[0];
               Z264DocQtdVolu = T001H13_A264DocQtdVolu[0];
               Z863TidCod = T001H13_A863TidCod[0];
            }
            else
            {
               Z234DocCodAssu = A234DocCodAssu;
               Z264DocQtdVolu = A264DocQtdVolu;
               Z863TidCod = A863TidCod;
            }
         }
         if ( GX_JID == -1 )
         {
            Z258DocNro = A258DocNro;
            Z234DocCodAssu = A234DocCodAssu;
            Z264DocQtdVolu = A264DocQtdVolu;
            Z863TidCod = A863TidCod;
            Z868TidDes = A868TidDes;
            Z872TidIndNroT = A872TidIndNroT;
         }
      }

      /// <summary>
      /// In display mode the prompt link is empty, so the selector popup for TIDCOD cannot be
      /// opened; otherwise the link opens the gx0010.aspx prompt and returns its value into TIDCOD.
      /// </summary>
      protected void standaloneNotModal( )
      {
         imgprompt_863_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx0010.aspx',[{Ctrl:gx.dom.el('TIDCOD'), id:'TIDCOD',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
      }

      /// <summary>
      /// Sets button states from Gx_mode and pushes each one to the client: Get is off only in
      /// insert mode, and Enter and Check are off only in display mode, so in "UPD" all three are
      /// on.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_get_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_get_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_check_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_check_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Reads the header by A258DocNro through cursor 13, treating status 101 as no row. On a hit
      /// it copies the columns, including the joined description fields, sends them to the client
      /// and snapshots them with ZM1H5(-1). A miss leaves RcdFound5 and the fields unchanged. The
      /// load actions run in both cases.
      /// </summary>
      protected void Load1H5( )
      {
         /* Using cursor T001H15 */
         pr_default.execute(13, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound5 = 1;
            A234DocCodAssu = T001H15_A234DocCodAssu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
            A264DocQtdVolu = T001H15_A264DocQtdVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
            A868TidDes = T001H15_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001H15_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A863TidCod = T001H15_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            ZM1H5( -1) ;
         }
         pr_default.close(13);
         OnLoadActions1H5( ) ;
      }

      protected void OnLoadActions1H5( )
      {
      }

      /// <summary>
      /// Gx_BScreen is set and button states are refreshed before the foreign key check on
      /// A863TidCod.
      /// </summary>
      protected void CheckExtendedTable1H5( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T001H14 */
         pr_default.execute(12, new Object[] {A863TidCod});
         // A missing referenced row raises the foreign key error and moves the client focus to the
         // TIDCOD field; the description fields are filled only when no error is pending.
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T001H14_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001H14_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
         }
         pr_default.close(12);
      }

      protected void CloseExtendedTableCursors1H5( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// The Delete button is tied to RcdFound5, so it is enabled only while the record exists and
      /// nothing has been confirmed yet.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound5;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Answers a client lookup for a typed A863TidCod. It validates the code like the extended
      /// check and writes a JavaScript array literal to the response: new Array( new
      /// Array("desc","ind")) when found. On a miss the literal has ",101" before the closing
      /// parenthesis, and the two strings are whatever the fields held before.
      /// </summary>
      protected void gxLoad_2( string A863TidCod )
      {
         /* Using cursor T001H16 */
         pr_default.execute(14, new Object[] {A863TidCod});
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T001H16_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001H16_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // EncodeJSConstant escapes each trimmed value so it can sit inside the double-quoted
         // JavaScript string.
         context.GX_webresponse.AddString("new Array( new Array("+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A868TidDes))+"\""+",");
         context.GX_webresponse.AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A872TidIndNroT))+"\""+")");
         if ( (pr_default.getStatus(14) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(14);
      }

      /// <summary>
      /// Only checks whether a header with A258DocNro exists and sets RcdFound5 to 1 or 0, without
      /// loading any column.
      /// </summary>
      protected void GetKey1H5( )
      {
         /* Using cursor T001H17 */
         pr_default.execute(15, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// The key equality test guards against the cursor returning some other row. ZM1H5(1) runs
      /// before the fields are overwritten, so outside insert mode the old values come from the
      /// same cursor buffers.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001H13 */
         pr_default.execute(11, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(11) != 101) && ( T001H13_A258DocNro[0] == A258DocNro ) )
         {
            ZM1H5( 1) ;
            RcdFound5 = 1;
            A234DocCodAssu = T001H13_A234DocCodAssu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
            A264DocQtdVolu = T001H13_A264DocQtdVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
            A863TidCod = T001H13_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            Z258DocNro = A258DocNro;
            // The mode is switched to "DSP" so button states and the load run as in display mode,
            // then the caller's mode is restored; the button states set during display stay until
            // standaloneModal runs again.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load1H5( ) ;
            Gx_mode = sMode5;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound5 = 0;
            // On a miss the non-key fields are initialized instead of loaded, and RcdFound5 is 0
            // for the caller.
            InitializeNonKey1H5( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Chooses insert mode when the key is absent and update mode when it exists, before
      /// getByPrimaryKey, so ZM1H5 inside it takes the matching branch.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1H5( ) ;
         if ( RcdFound5 == 0 )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key: rows of cursor 16 with a smaller key are skipped, and the first row
      /// with a strictly greater key becomes current, so from key 10 with rows 12 and 15 A258DocNro
      /// becomes 12 and RcdFound5 becomes 1; if no greater key is found, the key is unchanged and
      /// RcdFound5 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0;
         /* Using cursor T001H18 */
         pr_default.execute(16, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(16) != 101) )
         {
            while ( (pr_default.getStatus(16) != 101) && ( ( T001H18_A258DocNro[0] < A258DocNro ) ) )
            {
               pr_default.readNext(16);
            }
            if ( (pr_default.getStatus(16) != 101) && ( ( T001H18_A258DocNro[0] > A258DocNro ) ) )
            {
               A258DocNro = T001H18_A258DocNro[0];
               RcdFound5 = 1;
            }
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Moves to the previous key, the mirror of move_next: rows of cursor 17 with a greater key
      /// are skipped, and the first strictly smaller key is taken, so from key 10 with rows 7 and 4
      /// A258DocNro becomes 7.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T001H19 */
         pr_default.execute(17, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(17) != 101) )
         {
            while ( (pr_default.getStatus(17) != 101) && ( ( T001H19_A258DocNro[0] > A258DocNro ) ) )
            {
               pr_default.readNext(17);
            }
            if ( (pr_default.getStatus(17) != 101) && ( ( T001H19_A258DocNro[0] < A258DocNro ) ) )
            {
               A258DocNro = T001H19_A258DocNro[0];
               RcdFound5 = 1;
            }
         }
         pr_default.close(10);
      }
   }

}
