/*
 * Server-side handlers for a GeneXus web transaction form covering an order header and a grid of
 * request lines. The handlers answer AJAX calls: they validate fields as they change, add new grid
 * rows and refresh combo boxes. Each validator reads related rows through `pr_default` cursors and
 * copies the values into the `A…` attributes, with `Z…` holding old values. It then pushes every
 * changed value back to the browser through `AssignAttri`/`AssignProp` or hidden fields. `Gx_mode`
 * holds the transaction mode that the `Is…` helpers test.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Web.Localization;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class timt036 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs `paqp012` on the request number, passed by `ref` so the procedure can change it. It
      /// then writes the raw response `[["&lt;number&gt;"],101]`. The number is printed with no
      /// decimals, left-trimmed and JS-escaped, so 42 becomes `[["42"],101]`.
      /// </summary>
      protected void XC_23_4070( int A147SlcNro )
      {
         new paqp012( context ).execute( ref  A147SlcNro) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same response shape as `XC_23_4070`, but here `paqp019` may rewrite both values. The new
      /// `AV7CdpCodSele` is also assigned to the client attribute. For request 42 and selection 5
      /// the output is `[["42","5"],101]`.
      /// </summary>
      protected void XC_24_4070( int A147SlcNro ,
                                 short AV7CdpCodSele )
      {
         new paqp019( context ).execute( ref  A147SlcNro, ref  AV7CdpCodSele) ;
         AssignAttri("", false, "AV7CdpCodSele", StringUtil.LTrimStr( (decimal)(AV7CdpCodSele), 3, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CdpCodSele), 3, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Renders the grid rows the client asked for, from the current `nGXsfl_126_idx` up to
      /// `nRC_GXsfl_126`. The mode is forced to `INS` first, so every row is built as a new insert.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Rebuilds the per-row control names from the current index. It must run before the first
         // row and again after each increment, so each row's controls get unique names.
         SubsflControlProps_12670( ) ;
         while ( ( nGXsfl_126_idx <= nRC_GXsfl_126 ) )
         {
            // For each row, the header-level standalone rules run first, then the grid-level
            // (`4070`) ones, then the combos are refilled. `SendRow4070` serialises the row only
            // after all of these have run.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal4070( ) ;
            standaloneModal4070( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow4070( ) ;
            nGXsfl_126_idx = (int)(nGXsfl_126_idx+1);
            // The row suffix is the index zero-padded to four characters, so index 7 becomes
            // `"0007"`.
            sGXsfl_126_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_126_idx), 4, 0), 4, "0");
            SubsflControlProps_12670( ) ;
         }
         // After the loop, the whole grid container is sent back as a single JSON response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      /// <summary>
      /// Refills the three combo boxes on every call, so the item lists are rebuilt before values
      /// are checked against them.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbPedIndImpr.Name = "PEDINDIMPR";
         cmbPedIndImpr.WebTags = "";
         cmbPedIndImpr.addItem("S", "Sim", 0);
         cmbPedIndImpr.addItem("N", "Não", 0);
         if ( cmbPedIndImpr.ItemCount > 0 )
         {
            // Blank print and cancel flags default to `"N"` and are pushed to the client, so new
            // records start with both flags off.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A778PedIndImpr)) )
            {
               A778PedIndImpr = "N";
               AssignAttri("", false, "A778PedIndImpr", A778PedIndImpr);
            }
         }
         cmbPedIndCanc.Name = "PEDINDCANC";
         cmbPedIndCanc.WebTags = "";
         cmbPedIndCanc.addItem("S", "Sim", 0);
         cmbPedIndCanc.addItem("N", "Não", 0);
         if ( cmbPedIndCanc.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A777PedIndCanc)) )
            {
               A777PedIndCanc = "N";
               AssignAttri("", false, "A777PedIndCanc", A777PedIndCanc);
            }
         }
         cmbPedCampo1L.Name = "PEDCAMPO1L";
         cmbPedCampo1L.WebTags = "";
         cmbPedCampo1L.addItem("ENCOMENDADO", "Encomendado", 0);
         cmbPedCampo1L.addItem("AUTORIZACAO", "Aguardando autorização", 0);
         cmbPedCampo1L.addItem("AGD-ENTREGA", "Aguardando entrega", 0);
         cmbPedCampo1L.addItem("NOTA-FISCAL", "Aguardando nota fiscal", 0);
         cmbPedCampo1L.addItem("ENCAM-PGTO", "Encaminhado para pagamento", 0);
         cmbPedCampo1L.addItem("ENCAM-SETOR", "Encaminhado para setores", 0);
         cmbPedCampo1L.addItem("CONCLUIDO", "Concluido", 0);
         if ( cmbPedCampo1L.ItemCount > 0 )
         {
            // `getValidValue` replaces `A773PedCampo1L` with a value that is in the list just
            // built. Both the item list and the value are then sent to the client.
            A773PedCampo1L = cmbPedCampo1L.getValidValue(A773PedCampo1L);
            AssignAttri("", false, "A773PedCampo1L", A773PedCampo1L);
         }
      }

      /// <summary>
      /// Common step after the key field is validated. It clears `IsConfirmed`, runs the key lookup
      /// through `getEqualNoModal` and moves focus to the order date. It then reapplies the
      /// standalone rules for the mode that results.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtPedDat_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The four mode tests compare `Gx_mode` exactly with `StrCmp`, so a mode value with other
      /// case or padding matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Validator for the order number (the key). It reloads the record, redraws the form and then
      /// returns the full header state to the browser.
      /// </summary>
      public void Valid_Pednro( )
      {
         // Each combo's current value is copied into its attribute and written straight back. This
         // puts attribute and control in step before `AfterKeyLoadScreen` and `Draw` read them.
         A773PedCampo1L = cmbPedCampo1L.CurrentValue;
         cmbPedCampo1L.CurrentValue = A773PedCampo1L;
         A778PedIndImpr = cmbPedIndImpr.CurrentValue;
         cmbPedIndImpr.CurrentValue = A778PedIndImpr;
         A777PedIndCanc = cmbPedIndCanc.CurrentValue;
         cmbPedIndCanc.CurrentValue = A777PedIndCanc;
         // Marks the request as handled before the load and redraw run.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // After the load, each combo value is forced onto one of its list items, so the value is
         // normalised before it is sent to the client.
         if ( cmbPedIndImpr.ItemCount > 0 )
         {
            A778PedIndImpr = cmbPedIndImpr.getValidValue(A778PedIndImpr);
            cmbPedIndImpr.CurrentValue = A778PedIndImpr;
         }
         if ( cmbPedIndCanc.ItemCount > 0 )
         {
            A777PedIndCanc = cmbPedIndCanc.getValidValue(A777PedIndCanc);
            cmbPedIndCanc.CurrentValue = A777PedIndCanc;
         }
         if ( cmbPedCampo1L.ItemCount > 0 )
         {
            A773PedCampo1L = cmbPedCampo1L.getValidValue(A773PedCampo1L);
            cmbPedCampo1L.CurrentValue = A773PedCampo1L;
         }
         AssignAttri("", false, "A775PedDesPaga", StringUtil.RTrim( A775PedDesPaga));
         AssignAttri("", false, "A776PedDesTran", StringUtil.RTrim( A776PedDesTran));
         AssignAttri("", false, "A783PedValTota", StringUtil.LTrim( StringUtil.NToC( A783PedValTota, 10, 2, ".", "")));
         AssignAttri("", false, "A781PedValFret", StringUtil.LTrim( StringUtil.NToC( A781PedValFret, 10, 2, ".", "")));
         AssignAttri("", false, "A782PedValOutr", StringUtil.LTrim( StringUtil.NToC( A782PedValOutr, 10, 2, ".", "")));
         AssignAttri("", false, "A778PedIndImpr", StringUtil.RTrim( A778PedIndImpr));
         cmbPedIndImpr.CurrentValue = StringUtil.RTrim( A778PedIndImpr);
         // For combos, the item list (`Values`) is sent along with the value, so the client
         // control can rebuild its options.
         AssignProp("", false, cmbPedIndImpr_Internalname, "Values", cmbPedIndImpr.ToJavascriptSource(), true);
         AssignAttri("", false, "A151PedDat", context.localUtil.Format(A151PedDat, "99/99/9999"));
         AssignAttri("", false, "A780PedPraEntr", StringUtil.RTrim( A780PedPraEntr));
         AssignAttri("", false, "A777PedIndCanc", StringUtil.RTrim( A777PedIndCanc));
         cmbPedIndCanc.CurrentValue = StringUtil.RTrim( A777PedIndCanc);
         AssignProp("", false, cmbPedIndCanc_Internalname, "Values", cmbPedIndCanc.ToJavascriptSource(), true);
         AssignAttri("", false, "A152PedCodForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(A152PedCodForn), 6, 0, ".", "")));
         AssignAttri("", false, "A773PedCampo1L", StringUtil.RTrim( A773PedCampo1L));
         cmbPedCampo1L.CurrentValue = StringUtil.RTrim( A773PedCampo1L);
         AssignProp("", false, cmbPedCampo1L_Internalname, "Values", cmbPedCampo1L.ToJavascriptSource(), true);
         AssignAttri("", false, "A774PedCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A774PedCodUnid), 3, 0, ".", "")));
         AssignAttri("", false, "A149CdpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A149CdpCod), 3, 0, ".", "")));
         AssignAttri("", false, "A779PedNomForn", StringUtil.RTrim( A779PedNomForn));
         AssignAttri("", false, "A406CdpDes", StringUtil.RTrim( A406CdpDes));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The `Z…` hidden fields carry the values as they were loaded. They return with the next
         // post so it can be compared against the record as loaded.
         GxWebStd.gx_hidden_field( context, "Z150PedNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z150PedNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z775PedDesPaga", StringUtil.RTrim( Z775PedDesPaga));
         GxWebStd.gx_hidden_field( context, "Z776PedDesTran", StringUtil.RTrim( Z776PedDesTran));
         GxWebStd.gx_hidden_field( context, "Z783PedValTota", StringUtil.LTrim( StringUtil.NToC( Z783PedValTota, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z781PedValFret", StringUtil.LTrim( StringUtil.NToC( Z781PedValFret, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z782PedValOutr", StringUtil.LTrim( StringUtil.NToC( Z782PedValOutr, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z778PedIndImpr", StringUtil.RTrim( Z778PedIndImpr));
         GxWebStd.gx_hidden_field( context, "Z151PedDat", context.localUtil.Format(Z151PedDat, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z780PedPraEntr", StringUtil.RTrim( Z780PedPraEntr));
         GxWebStd.gx_hidden_field( context, "Z777PedIndCanc", StringUtil.RTrim( Z777PedIndCanc));
         GxWebStd.gx_hidden_field( context, "Z152PedCodForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152PedCodForn), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z773PedCampo1L", StringUtil.RTrim( Z773PedCampo1L));
         GxWebStd.gx_hidden_field( context, "Z774PedCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z774PedCodUnid), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z149CdpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z149CdpCod), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z779PedNomForn", StringUtil.RTrim( Z779PedNomForn));
         GxWebStd.gx_hidden_field( context, "Z406CdpDes", StringUtil.RTrim( Z406CdpDes));
         // Sends the current enabled state of the refresh button and `bttButton14`, which the load
         // step may have changed.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttButton14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton14_Enabled), 5, 0), true);
         // Closes the form's hidden-field block. It comes last so that every hidden field written
         // above is included.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Looks up the supplier name for `A152PedCodForn` through the cursor with index 19.
      /// </summary>
      public void Valid_Pedcodforn( )
      {
         n779PedNomForn = false;
         /* Using cursor T004021 */
         pr_default.execute(19, new Object[] {A152PedCodForn});
         // A status other than 101 means a row was read, so the name and its null flag come from
         // the fetched buffer. On 101 a fixed placeholder name is shown instead, marked not null,
         // and no error is raised.
         if ( (pr_default.getStatus(19) != 101) )
         {
            A779PedNomForn = T004021_A779PedNomForn[0];
            n779PedNomForn = T004021_n779PedNomForn[0];
         }
         else
         {
            A779PedNomForn = "Fornecedor sem cadastro";
            n779PedNomForn = false;
         }
         pr_default.close(19);
         dynload_actions( ) ;
         AssignAttri("", false, "A779PedNomForn", StringUtil.RTrim( A779PedNomForn));
      }

      /// <summary>
      /// Validates the payment-condition code against its table and fetches its description.
      /// </summary>
      public void Valid_Cdpcod( )
      {
         // The code is flagged not null before it becomes a cursor parameter, so the query always
         // searches by value.
         n149CdpCod = false;
         /* Using cursor T004022 */
         pr_default.execute(20, new Object[] {n149CdpCod, A149CdpCod});
         if ( (pr_default.getStatus(20) == 101) )
         {
            // A missing row counts as an error only when the code is nonzero. A code of 0 with no
            // match passes, which makes 0 act as "no condition".
            if ( ! ( (0==A149CdpCod) ) )
            {
               GX_msglist.addItem("Não existe 'Condição de pagamento'.", "ForeignKeyNotFound", 1, "CDPCOD");
               AnyError = 1;
               GX_FocusControl = edtCdpCod_Internalname;
            }
         }
         // The description is read from the first buffer slot whether or not a row was found.
         A406CdpDes = T004022_A406CdpDes[0];
         pr_default.close(20);
         dynload_actions( ) ;
         AssignAttri("", false, "A406CdpDes", StringUtil.RTrim( A406CdpDes));
      }

      /// <summary>
      /// Validates the request number and loads the request's fields, its document title, its
      /// supplier's short name and the selected condition code.
      /// </summary>
      public void Valid_Slcnro( )
      {
         // Both null flags are reset, so each lookup below starts from "not null" before reading
         // its own flag.
         n18ForCod = false;
         n904SlcDscTitu = false;
         /* Using cursor T004031 */
         pr_default.execute(29, new Object[] {A147SlcNro});
         // The `Z…` old values are filled from the same buffer as the `A…` values set a few lines
         // below. After this call, old and current request values are equal.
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
         // On status 101 (no request row) an error is queued and focus moves to the request field.
         // The fields are still copied from the buffer afterwards.
         if ( (pr_default.getStatus(29) == 101) )
         {
            GX_msglist.addItem("Não existe 'Solicitações'.", "ForeignKeyNotFound", 1, "SLCNRO");
            AnyError = 1;
            GX_FocusControl = edtSlcNro_Internalname;
         }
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
         // The total is derived here rather than read from the table: unit value times quantity.
         // For example, 12.50 × 4 gives 50.00.
         A913SlcValTota = A914SlcValUnit * (decimal)(A912SlcQuantid);
         /* Using cursor T004032 */
         pr_default.execute(30, new Object[] {A221SlcNroDocu});
         // The title is looked up by document number. When no row is found, a fixed placeholder
         // text is used and the field is marked not null, so the form never shows it empty.
         if ( (pr_default.getStatus(30) != 101) )
         {
            A904SlcDscTitu = T004032_A904SlcDscTitu[0];
            n904SlcDscTitu = T004032_n904SlcDscTitu[0];
         }
         else
         {
            A904SlcDscTitu = "NÃO FOI PREENCHIDO O TITULO DO PEDIDO DE COMPRAS";
            n904SlcDscTitu = false;
         }
         pr_default.close(30);
         /* Using cursor T004033 */
         pr_default.execute(31, new Object[] {n18ForCod, A18ForCod});
         // As with the payment condition, a missing supplier is an error only for a nonzero code.
         // This message has an empty control name, so no field gets focus.
         if ( (pr_default.getStatus(31) == 101) )
         {
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A645ForNomAbre = T004033_A645ForNomAbre[0];
         pr_default.close(31);
         // `paqp019` runs after all lookups and may change both the request number and
         // `AV7CdpCodSele`. Both are sent back to the client below.
         new paqp019(context ).execute( ref  A147SlcNro, ref  AV7CdpCodSele) ;
         dynload_actions( ) ;
         AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(A910SlcNroPedi), 6, 0, ".", "")));
         AssignAttri("", false, "A902SlcDesL1Ti", StringUtil.RTrim( A902SlcDesL1Ti));
         AssignAttri("", false, "A908SlcNomL1Au", StringUtil.RTrim( A908SlcNomL1Au));
         // Dates are formatted with the `99/99/9999` picture, and amounts are sent with two
         // decimals.
         AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
         AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
         AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
         AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A912SlcQuantid), 6, 0, ".", "")));
         AssignAttri("", false, "A914SlcValUnit", StringUtil.LTrim( StringUtil.NToC( A914SlcValUnit, 10, 2, ".", "")));
         AssignAttri("", false, "A221SlcNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A221SlcNroDocu), 7, 0, ".", "")));
         AssignAttri("", false, "A222SlcIndSitu", StringUtil.RTrim( A222SlcIndSitu));
         AssignAttri("", false, "A18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ".", "")));
         AssignAttri("", false, "A913SlcValTota", StringUtil.LTrim( StringUtil.NToC( A913SlcValTota, 10, 2, ".", "")));
         AssignAttri("", false, "A904SlcDscTitu", StringUtil.RTrim( A904SlcDscTitu));
         AssignAttri("", false, "A645ForNomAbre", StringUtil.RTrim( A645ForNomAbre));
         AssignAttri("", false, "A147SlcNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ".", "")));
         AssignAttri("", false, "AV7CdpCodSele", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CdpCodSele), 3, 0, ".", "")));
      }

      /// <summary>
      /// Returning false turns off single-page-application navigation for this form, so it loads as
      /// a full page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

   }

}
