/*
 * Loads, validates and saves one row keyed by A57AssNro and A11AexNroExer for the tpet017 web
 * form, and sends each fetched value back to the client through ajax_rsp_assign_attri. btn_enter
 * uses GetKey5F113 to learn whether the key exists, then compares the key with the Z copies that
 * getByPrimaryKey stored, and uses Gx_mode to pick an insert, an update, a delete or an error.
 * CheckExtendedTable5F113 checks four lookups in a chain: A57AssNro supplies A652PerNro, which
 * supplies A683PrdCod, and A433ForCod is checked separately. gxLoad_2 to gxLoad_5 repeat single
 * lookups and answer with a JavaScript array. Cursors are addressed by index on the shared
 * pr_default, and AnyError and RcdFound113 carry results between methods.
 */
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class tpet017 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Reads the stored row for the current key pair through cursor 6, with the joined
      /// descriptive columns. It copies each column into its field and echoes it to the client.
      /// When the status is 101, the code treats that as no row: the fields keep their earlier
      /// values, and RcdFound113 is left unchanged rather than reset to 0.
      /// </summary>
      protected void Load5F113( )
      {
         /* Using cursor T005F8 */
         pr_default.execute(6, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound113 = 1;
            A642PerDesAbre = T005F8_A642PerDesAbre[0];
            httpContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A684PrdDes = T005F8_A684PrdDes[0];
            httpContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
            A53AssIndCanc = T005F8_A53AssIndCanc[0];
            httpContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
            A58AssNroExer = T005F8_A58AssNroExer[0];
            httpContext.ajax_rsp_assign_attri("", false, "A58AssNroExer", A58AssNroExer);
            A6AexDatAssi = T005F8_A6AexDatAssi[0];
            // Dates are sent as text in the "99/99/9999" picture, not as raw date values.
            httpContext.ajax_rsp_assign_attri("", false, "A6AexDatAssi", context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
            A8AexDatInic = T005F8_A8AexDatInic[0];
            httpContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
            A12AexQtdMese = T005F8_A12AexQtdMese[0];
            // Str pads the number to a width of 3 with no decimals, and LTrim strips the left
            // padding, so 12 is sent as "12".
            httpContext.ajax_rsp_assign_attri("", false, "A12AexQtdMese", StringUtil.LTrim( StringUtil.Str( (decimal)(A12AexQtdMese), 3, 0)));
            A7AexDatFimR = T005F8_A7AexDatFimR[0];
            httpContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
            A14AexValTota = T005F8_A14AexValTota[0];
            // Width 10 with 2 decimals, so 150.5 is sent as "150.50".
            httpContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
            A13AexQtdParc = T005F8_A13AexQtdParc[0];
            httpContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
            A10AexNroAuto = T005F8_A10AexNroAuto[0];
            httpContext.ajax_rsp_assign_attri("", false, "A10AexNroAuto", A10AexNroAuto);
            A444ForNomComp = T005F8_A444ForNomComp[0];
            httpContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
            A449ForNroFone = T005F8_A449ForNroFone[0];
            httpContext.ajax_rsp_assign_attri("", false, "A449ForNroFone", A449ForNroFone);
            A9AexIndVige = T005F8_A9AexIndVige[0];
            httpContext.ajax_rsp_assign_attri("", false, "A9AexIndVige", A9AexIndVige);
            A5AexCampo1L = T005F8_A5AexCampo1L[0];
            httpContext.ajax_rsp_assign_attri("", false, "A5AexCampo1L", A5AexCampo1L);
            A652PerNro = T005F8_A652PerNro[0];
            httpContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            A683PrdCod = T005F8_A683PrdCod[0];
            httpContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            // The null flag for A683PrdCod is kept but not sent to the client. Cursors 4 and 9
            // take it as a parameter together with the code.
            n683PrdCod = T005F8_n683PrdCod[0];
            A433ForCod = T005F8_A433ForCod[0];
            httpContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            ZM5F113( -1) ;
         }
         // The cursor is closed before OnLoadActions5F113, so it is released whether or not a row
         // was found.
         pr_default.close(6);
         OnLoadActions5F113( ) ;
      }

      protected void OnLoadActions5F113( )
      {
      }

      /// <summary>
      /// The chain order matters. Cursor 3 uses the A652PerNro that the first lookup has just
      /// refreshed, and cursor 4 uses the A683PrdCod from the second. When a lookup misses,
      /// AnyError is set and the field keeps its earlier value. The later lookups still run with
      /// that value, but their copy blocks are skipped. AnyError is never cleared here, so an error
      /// raised before this call also blocks every copy.
      /// </summary>
      protected void CheckExtendedTable5F113( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T005F4 */
         pr_default.execute(2, new Object[] {A57AssNro});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // The "ASSNRO" argument ties the message to that field, and the focus is moved to the
            // same control.
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This tests the accumulated AnyError, not only this lookup, so any earlier failure also
         // keeps these fields from being refreshed.
         if ( AnyError == 0 )
         {
            A53AssIndCanc = T005F4_A53AssIndCanc[0];
            httpContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
            A58AssNroExer = T005F4_A58AssNroExer[0];
            httpContext.ajax_rsp_assign_attri("", false, "A58AssNroExer", A58AssNroExer);
            A652PerNro = T005F4_A652PerNro[0];
            httpContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         }
         pr_default.close(2);
         /* Using cursor T005F5 */
         pr_default.execute(3, new Object[] {A652PerNro});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A642PerDesAbre = T005F5_A642PerDesAbre[0];
            httpContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A683PrdCod = T005F5_A683PrdCod[0];
            httpContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            n683PrdCod = T005F5_n683PrdCod[0];
         }
         pr_default.close(3);
         /* Using cursor T005F6 */
         pr_default.execute(4, new Object[] {n683PrdCod, A683PrdCod});
         // A miss counts as an error only when A683PrdCod has content. A blank or all-space code
         // such as "   " becomes empty after RTrim and raises no message, so the reference is
         // optional.
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         if ( AnyError == 0 )
         {
            A684PrdDes = T005F6_A684PrdDes[0];
            httpContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
         }
         // Each lookup cursor is closed as soon as its values are copied, before the next one
         // opens.
         pr_default.close(4);
         /* Using cursor T005F7 */
         pr_default.execute(5, new Object[] {A433ForCod});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
            AnyError = 1;
            GX_FocusControl = edtForCod_Internalname;
            httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A444ForNomComp = T005F7_A444ForNomComp[0];
            httpContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
            A449ForNroFone = T005F7_A449ForNroFone[0];
            httpContext.ajax_rsp_assign_attri("", false, "A449ForNroFone", A449ForNroFone);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Closes cursors 2 to 5, the same ones CheckExtendedTable5F113 opens, so a caller can
      /// release them all at once.
      /// </summary>
      protected void CloseExtendedTableCursors5F113( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
      }

      /// <summary>
      /// The delete button is enabled only while IsConfirmed is 0 and a record was found. For
      /// example, RcdFound113 = 1 with IsConfirmed = 0 gives 1, while IsConfirmed = 1 gives 0
      /// whatever RcdFound113 holds.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = ((RcdFound113==0) ? 0 : 1);
            httpContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            httpContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Runs the same lookup as the first step of CheckExtendedTable5F113, for the key passed in,
      /// which hides the field of the same name. It writes the result as a JavaScript array
      /// literal. A hit gives new Array( new Array("…","…","12")), and a miss appends ",101" after
      /// the inner array so the client can tell the two apart.
      /// </summary>
      protected void gxLoad_2( int A57AssNro )
      {
         /* Using cursor T005F9 */
         pr_default.execute(7, new Object[] {A57AssNro});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A53AssIndCanc = T005F9_A53AssIndCanc[0];
            httpContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
            A58AssNroExer = T005F9_A58AssNroExer[0];
            httpContext.ajax_rsp_assign_attri("", false, "A58AssNroExer", A58AssNroExer);
            A652PerNro = T005F9_A652PerNro[0];
            httpContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         }
         // The headers are set before any body text is added to the response.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // RTrim drops trailing padding, and EncodeJSConstant escapes the value so it can sit
         // inside the double-quoted JavaScript string.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A53AssIndCanc))+"\"");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A58AssNroExer))+"\"");
         context.GX_webresponse.AddString(",");
         // The number is written with no decimals and "." as the decimal separator, and its left
         // padding is trimmed.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         // The status is read again after the values are written. Cursor 7 is still open until the
         // close below, so this still reflects the execute above.
         if ( (pr_default.getStatus(7) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(7);
      }

      /// <summary>
      /// Same pattern as gxLoad_2 for the second link of the chain. It checks A652PerNro and
      /// replies with A642PerDesAbre and A683PrdCod, followed by ",101" on a miss.
      /// </summary>
      protected void gxLoad_3( int A652PerNro )
      {
         /* Using cursor T005F10 */
         pr_default.execute(8, new Object[] {A652PerNro});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A642PerDesAbre = T005F10_A642PerDesAbre[0];
            httpContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A683PrdCod = T005F10_A683PrdCod[0];
            httpContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            n683PrdCod = T005F10_n683PrdCod[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A642PerDesAbre))+"\"");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A683PrdCod))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(8) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(8);
      }

      /// <summary>
      /// Only the code comes from the parameter. The null flag n683PrdCod is the field value left
      /// by the last load or lookup. As in CheckExtendedTable5F113, a miss on a blank code is not
      /// reported as an error, although ",101" is still appended to the reply.
      /// </summary>
      protected void gxLoad_4( string A683PrdCod )
      {
         /* Using cursor T005F11 */
         pr_default.execute(9, new Object[] {n683PrdCod, A683PrdCod});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         if ( AnyError == 0 )
         {
            A684PrdDes = T005F11_A684PrdDes[0];
            httpContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A684PrdDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(9) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(9);
      }

      /// <summary>
      /// Same pattern for A433ForCod. It replies with A444ForNomComp and A449ForNroFone, and moves
      /// the focus to edtForCod on a miss.
      /// </summary>
      protected void gxLoad_5( int A433ForCod )
      {
         /* Using cursor T005F12 */
         pr_default.execute(10, new Object[] {A433ForCod});
         if ( (pr_default.getStatus(10) == 101) )
         {
            GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
            AnyError = 1;
            GX_FocusControl = edtForCod_Internalname;
            httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A444ForNomComp = T005F12_A444ForNomComp[0];
            httpContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
            A449ForNroFone = T005F12_A449ForNroFone[0];
            httpContext.ajax_rsp_assign_attri("", false, "A449ForNroFone", A449ForNroFone);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A444ForNomComp))+"\"");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A449ForNroFone))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(10) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(10);
      }

      /// <summary>
      /// Only checks whether the key pair exists, setting RcdFound113 to 1 or 0. It copies no
      /// columns, so the form fields keep whatever the user entered.
      /// </summary>
      protected void GetKey5F113( )
      {
         pr_default.execute(11, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound113 = 1;
         }
         else
         {
            RcdFound113 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// On a hit, it copies the key and data columns, stores the Z copies of the key, and runs
      /// standaloneModal and Load5F113 for the joined values. On a miss, it calls
      /// InitializeNonKey5F113 instead and still runs standaloneModal. In both cases Gx_mode is
      /// "DSP" during those calls and is then set back to the caller's mode.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T005F3 */
         pr_default.execute(1, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM5F113( 1) ;
            RcdFound113 = 1;
            A11AexNroExer = T005F3_A11AexNroExer[0];
            httpContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
            A6AexDatAssi = T005F3_A6AexDatAssi[0];
            httpContext.ajax_rsp_assign_attri("", false, "A6AexDatAssi", context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
            A8AexDatInic = T005F3_A8AexDatInic[0];
            httpContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
            A12AexQtdMese = T005F3_A12AexQtdMese[0];
            httpContext.ajax_rsp_assign_attri("", false, "A12AexQtdMese", StringUtil.LTrim( StringUtil.Str( (decimal)(A12AexQtdMese), 3, 0)));
            A7AexDatFimR = T005F3_A7AexDatFimR[0];
            httpContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
            A14AexValTota = T005F3_A14AexValTota[0];
            httpContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
            A13AexQtdParc = T005F3_A13AexQtdParc[0];
            httpContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
            A10AexNroAuto = T005F3_A10AexNroAuto[0];
            httpContext.ajax_rsp_assign_attri("", false, "A10AexNroAuto", A10AexNroAuto);
            A9AexIndVige = T005F3_A9AexIndVige[0];
            httpContext.ajax_rsp_assign_attri("", false, "A9AexIndVige", A9AexIndVige);
            A5AexCampo1L = T005F3_A5AexCampo1L[0];
            httpContext.ajax_rsp_assign_attri("", false, "A5AexCampo1L", A5AexCampo1L);
            A57AssNro = T005F3_A57AssNro[0];
            httpContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
            A433ForCod = T005F3_A433ForCod[0];
            httpContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            // btn_enter compares the edited key against these copies to detect a key change. They
            // are only written on a hit, so a miss leaves the previous copies in place.
            Z57AssNro = A57AssNro;
            Z11AexNroExer = A11AexNroExer;
            // sMode113 holds the caller's mode so it survives the temporary "DSP" setting.
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load5F113( ) ;
            Gx_mode = sMode113;
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound113 = 0;
            InitializeNonKey5F113( ) ;
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode113;
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// The mode follows existence, "INS" when there is no row and "UPD" when there is one, and is
      /// set before the full load runs.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey5F113( ) ;
         if ( RcdFound113 == 0 )
         {
            Gx_mode = "INS";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the next pair in order, by A57AssNro first and then by StrCmp on
      /// A11AexNroExer. Because &amp;&amp; binds tighter than ||, the test reads as A57 &lt;
      /// current, or A57 equal with the string smaller, which is a two-part comparison. For
      /// example, from (5,"B") the loop skips (5,"A") and accepts (5,"C"). Only the two key fields
      /// change, so the caller must load the rest.
      /// </summary>
      protected void move_next( )
      {
         RcdFound113 = 0;
         /* Using cursor T005F14 */
         pr_default.execute(12, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(12) != 101) )
         {
            // Skips rows that sort before the current key.
            while ( (pr_default.getStatus(12) != 101) && ( ( T005F14_A57AssNro[0] < A57AssNro ) || ( T005F14_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005F14_A11AexNroExer[0], A11AexNroExer) < 0 ) ) )
            {
               pr_default.readNext(12);
            }
            // Only a strictly greater key is accepted. If the first row left equals the current
            // key, nothing moves and RcdFound113 stays 0.
            if ( (pr_default.getStatus(12) != 101) && ( ( T005F14_A57AssNro[0] > A57AssNro ) || ( T005F14_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005F14_A11AexNroExer[0], A11AexNroExer) > 0 ) ) )
            {
               A57AssNro = T005F14_A57AssNro[0];
               httpContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
               A11AexNroExer = T005F14_A11AexNroExer[0];
               httpContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
               RcdFound113 = 1;
            }
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Mirror of move_next with the comparisons reversed. The loop skips rows that sort after the
      /// current key, and the first strictly smaller pair becomes the new key. For example, from
      /// (5,"B") it skips (5,"C") and takes (5,"A").
      /// </summary>
      protected void move_previous( )
      {
         RcdFound113 = 0;
         /* Using cursor T005F15 */
         pr_default.execute(13, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(13) != 101) )
         {
            while ( (pr_default.getStatus(13) != 101) && ( ( T005F15_A57AssNro[0] > A57AssNro ) || ( T005F15_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005F15_A11AexNroExer[0], A11AexNroExer) > 0 ) ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) && ( ( T005F15_A57AssNro[0] < A57AssNro ) || ( T005F15_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005F15_A11AexNroExer[0], A11AexNroExer) < 0 ) ) )
            {
               A57AssNro = T005F15_A57AssNro[0];
               httpContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
               A11AexNroExer = T005F15_A11AexNroExer[0];
               httpContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
               RcdFound113 = 1;
            }
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Decides the action from existence, key change and mode. For an existing key: "INS" gives a
      /// duplicate error, a key changed from its Z copy gives an error, "DLT" deletes, and anything
      /// else updates. For a missing key: a changed key inserts, the same key in "UPD" reports that
      /// the record is gone, and anything else inserts. AfterTrn runs at the end on every path.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey5F113( ) ;
         if ( RcdFound113 == 1 )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "ASSNRO");
               AnyError = 1;
               GX_FocusControl = edtAssNro_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
            {
               A57AssNro = Z57AssNro;
               httpContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
               A11AexNroExer = Z11AexNroExer;
               httpContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "ASSNRO");
               AnyError = 1;
               GX_FocusControl = edtAssNro_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtAssNro_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // The mode is forced to "UPD" before Update5F113, whatever mode was set before.
               Gx_mode = "UPD";
               httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               /* Update record */
               Update5F113( ) ;
               GX_FocusControl = edtAssNro_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The key differs from the one last loaded, so the pair is treated as a new row.
            if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
            {
               Gx_mode = "INS";
               httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtAssNro_Internalname;
               httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               /* Insert record */
               Insert5F113( ) ;
               // After a failed insert the focus is cleared rather than left on the key field.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key matches the one loaded in "UPD" mode, but GetKey5F113 found no row, so
               // the record has been removed since it was read, and no insert is attempted.
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  /* Record is deleted */
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "ASSNRO");
                  AnyError = 1;
                  GX_FocusControl = edtAssNro_Internalname;
                  httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With the same key in any mode other than "UPD", a missing row is inserted as
                  // new.
                  Gx_mode = "INS";
                  httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtAssNro_Internalname;
                  httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert5F113( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
      }
   }
}
