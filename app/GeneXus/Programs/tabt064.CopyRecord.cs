/*
 * Reads, checks, inserts, updates and deletes one row keyed by A258DocNro, A922UndCod and
 * A281DoeNroSequ through numbered pr_default cursors, and sends each loaded attribute to the
 * client through the AJAX response. Reads go through getByPrimaryKey1H45, which checks the
 * returned key, saves the key in the Z fields, and calls Load1H45 under a temporary "DSP" mode to
 * fill in the joined descriptions. Insert1H45 and Update1H45 run the same chain: before-validate,
 * foreign-key checks in CheckExtendedTable1H45, a concurrency check against the Z values, the
 * confirm and before hooks, then the write. Each step runs only while AnyError is still 0.
 * Delete1H45 skips the foreign-key checks, and the gxLoad methods answer single lookups by writing
 * a small JavaScript array literal to the response.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Xml.Serialization;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Application;
   public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the row with its joined descriptions (unit names, location name, acquisition
      /// type, supplier name) through cursor 38, using the current key values. When a row comes
      /// back, each column is copied into its A field and sent to the client. When the cursor
      /// reports 101, every field keeps its value and only the cursor is closed.
      /// </summary>
      protected void Load1H45( )
      {
         /* Using cursor T001H40 */
         pr_default.execute(38, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         // A status other than 101 means the cursor returned a row; throughout this class 101 is
         // treated as no row found.
         if ( (pr_default.getStatus(38) != 101) )
         {
            // RcdFound45 is set to 1 here but is left unchanged when nothing is found;
            // getByPrimaryKey1H45 and GetKey1H45 are the methods that also write 0.
            RcdFound45 = 1;
            A925UndNomComp = T001H40_A925UndNomComp[0];
            // Each assignment is followed by ajax_rsp_assign_attri, which sends the new value to
            // the client under the attribute's name.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
            A926UndNomSigl = T001H40_A926UndNomSigl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
            A271DoeDatAqui = T001H40_A271DoeDatAqui[0];
            // Dates are sent formatted with the "99/99/9999" picture through
            // context.localUtil.Format.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
            A900TpaDes = T001H40_A900TpaDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
            A512LocNom = T001H40_A512LocNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
            A272DoeDatBaix = T001H40_A272DoeDatBaix[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
            A277DoeDesMoti = T001H40_A277DoeDesMoti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
            A96DoeValor = T001H40_A96DoeValor[0];
            // The amount is written with Str(value, 12, 2) and then left-trimmed, so 1234.5 is
            // sent as "1234.50".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
            A276DoeDesMoed = T001H40_A276DoeDesMoed[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
            A278DoeDesObse = T001H40_A278DoeDesObse[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
            A444ForNomComp = T001H40_A444ForNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
            A273DoeDatLimi = T001H40_A273DoeDatLimi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
            A275DoeDatVali = T001H40_A275DoeDatVali[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
            A270DoeCodProp = T001H40_A270DoeCodProp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
            A269DoeCodCent = T001H40_A269DoeCodCent[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
            A283DoeQtdReno = T001H40_A283DoeQtdReno[0];
            // Small integers follow the same pattern with no decimals, using widths 2, 3 and 6 for
            // A283DoeQtdReno, A509LocCod and A433ForCod, so a location code of 7 is sent as "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
            A279DoeIndNovo = T001H40_A279DoeIndNovo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
            A267DoeCampo1L = T001H40_A267DoeCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
            A509LocCod = T001H40_A509LocCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
            A899TpaCod = T001H40_A899TpaCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
            A433ForCod = T001H40_A433ForCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            // n433ForCod is the null indicator for the supplier code. It is passed alongside
            // A433ForCod to every cursor that uses that code.
            n433ForCod = T001H40_n433ForCod[0];
            // Called here with -3, while getByPrimaryKey1H45 calls it with 3 and Insert1H45 calls
            // it with 0.
            ZM1H45( -3) ;
         }
         pr_default.close(38);
         // OnLoadActions1H45 has an empty body, so this call has no effect.
         OnLoadActions1H45( ) ;
      }

      protected void OnLoadActions1H45( )
      {
      }

      /// <summary>
      /// Checks the row's three foreign keys and fills in their description fields. For each lookup
      /// that fails, it adds a ForeignKeyNotFound message, sets AnyError and moves focus to that
      /// control. It does not stop at the first failure, so all three lookups always run.
      /// </summary>
      protected void CheckExtendedTable1H45( )
      {
         Gx_BScreen = 1;
         standaloneModal1H45( ) ;
         /* Using cursor T001H9 */
         pr_default.execute(7, new Object[] {A922UndCod, A509LocCod});
         // The location is looked up by the pair (A922UndCod, A509LocCod), so a location code is
         // checked together with the unit code rather than on its own.
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // AnyError is never reset between lookups. Once an earlier check has failed, later
         // description fields are not refreshed even when their own row exists; for example, a bad
         // location leaves A900TpaDes and A444ForNomComp unchanged.
         if ( (AnyError == 0) )
         {
            A512LocNom = T001H9_A512LocNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
         }
         pr_default.close(7);
         /* Using cursor T001H10 */
         pr_default.execute(8, new Object[] {A899TpaCod});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A900TpaDes = T001H10_A900TpaDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
         }
         pr_default.close(8);
         /* Using cursor T001H11 */
         pr_default.execute(9, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A444ForNomComp = T001H11_A444ForNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Closes cursors 7, 8 and 9, the ones CheckExtendedTable1H45 opens. Insert1H45 and
      /// Update1H45 call it at their end, whichever step stopped them.
      /// </summary>
      protected void CloseExtendedTableCursors1H45( )
      {
         pr_default.close(7);
         pr_default.close(8);
         pr_default.close(9);
      }

      protected void enableDisable1H45( )
      {
      }

      /// <summary>
      /// Answers a single location lookup for the client. It checks (A922UndCod, A509LocCod) the
      /// way CheckExtendedTable1H45 does, then writes an array literal holding the right-trimmed,
      /// JS-encoded location name. The parameters shadow the fields of the same name, so the cursor
      /// uses the passed values while the message and name come from the fields.
      /// </summary>
      protected void gxLoad_5( short A922UndCod ,
                               short A509LocCod )
      {
         /* Using cursor T001H41 */
         pr_default.execute(39, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(39) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A512LocNom = T001H41_A512LocNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // For a found name "Sala 1" the response is new Array( new Array("Sala 1"),101). When the
         // cursor reports 101, the trailing ,101 is left out and the name is whatever A512LocNom
         // already held.
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A512LocNom))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(39) != 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(39);
      }

      /// <summary>
      /// Gives the same response shape as gxLoad_5 for the acquisition type, looked up by
      /// A899TpaCod alone and returning A900TpaDes.
      /// </summary>
      protected void gxLoad_6( string A899TpaCod )
      {
         /* Using cursor T001H42 */
         pr_default.execute(40, new Object[] {A899TpaCod});
         if ( (pr_default.getStatus(40) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A900TpaDes = T001H42_A900TpaDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A900TpaDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(40) != 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(40);
      }

      /// <summary>
      /// Gives the same response shape for the supplier, returning A444ForNomComp. It accepts a
      /// missing supplier when the code is 0. The null indicator comes from the n433ForCod field,
      /// not from a parameter.
      /// </summary>
      protected void gxLoad_7( int A433ForCod )
      {
         /* Using cursor T001H43 */
         pr_default.execute(41, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(41) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A444ForNomComp = T001H43_A444ForNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A444ForNomComp))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(41) != 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(41);
      }

      /// <summary>
      /// Checks only whether a row with the current key exists, through cursor 42. It records the
      /// answer in RcdFound45 and changes no other field.
      /// </summary>
      protected void GetKey1H45( )
      {
         /* Using cursor T001H44 */
         pr_default.execute(42, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( (pr_default.getStatus(42) != 101) )
         {
            RcdFound45 = 1;
         }
         else
         {
            RcdFound45 = 0;
         }
         pr_default.close(42);
      }

      /// <summary>
      /// Loads the row for the current key through cursor 5. The row counts as found only when the
      /// cursor returns one and its three key columns equal A258DocNro, A281DoeNroSequ and
      /// A922UndCod. The key fields themselves are never overwritten here.
      /// </summary>
      protected void getByPrimaryKey1H45( )
      {
         /* Using cursor T001H7 */
         pr_default.execute(5, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( ( (pr_default.getStatus(5) != 101) ) && ( T001H7_A258DocNro[0] == A258DocNro ) && ( T001H7_A281DoeNroSequ[0] == A281DoeNroSequ ) && ( T001H7_A922UndCod[0] == A922UndCod ) )
         {
            ZM1H45( 3) ;
            RcdFound45 = 1;
            InitializeNonKey1H45( ) ;
            A271DoeDatAqui = T001H7_A271DoeDatAqui[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
            A272DoeDatBaix = T001H7_A272DoeDatBaix[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
            A277DoeDesMoti = T001H7_A277DoeDesMoti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
            A96DoeValor = T001H7_A96DoeValor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
            A276DoeDesMoed = T001H7_A276DoeDesMoed[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
            A278DoeDesObse = T001H7_A278DoeDesObse[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
            A273DoeDatLimi = T001H7_A273DoeDatLimi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
            A275DoeDatVali = T001H7_A275DoeDatVali[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
            A270DoeCodProp = T001H7_A270DoeCodProp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
            A269DoeCodCent = T001H7_A269DoeCodCent[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
            A283DoeQtdReno = T001H7_A283DoeQtdReno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
            A279DoeIndNovo = T001H7_A279DoeIndNovo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
            A267DoeCampo1L = T001H7_A267DoeCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
            A509LocCod = T001H7_A509LocCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
            A899TpaCod = T001H7_A899TpaCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
            A433ForCod = T001H7_A433ForCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            n433ForCod = T001H7_n433ForCod[0];
            // The Z copies of the key record which row was read, alongside the column values just
            // loaded.
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            // The mode is switched to "DSP" only while standaloneModal1H45 and Load1H45 run, then
            // restored from sMode45, and the client is sent each change. Load1H45 runs a second
            // query on the same key to fetch the joined descriptions that cursor 5 does not
            // return.
            sMode45 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1H45( ) ;
            Load1H45( ) ;
            Gx_mode = sMode45;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not found: RcdFound45 becomes 0 and the non-key fields are reset.
            // standaloneModal1H45 still runs under the temporary "DSP" mode.
            RcdFound45 = 0;
            InitializeNonKey1H45( ) ;
            sMode45 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1H45( ) ;
            Gx_mode = sMode45;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the stored row through cursor 4 and compares it with the Z values; the whole check
      /// is skipped when Gx_mode is "INS". Status 103 is reported as RecordIsLocked. A 101 status,
      /// or a difference in any compared column, is reported as RecordWasChanged. Both cases set
      /// AnyError.
      /// </summary>
      protected void CheckOptimisticConcurrency1H45( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T001H6 */
            pr_default.execute(4, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Across the four conditions, Gx_longc ends true when the row is missing or any
               // listed column differs from its Z value. For example, a stored A96DoeValor of
               // 150.00 against a Z value of 100.00 triggers RecordWasChanged.
               Gx_longc = false;
               if ( (pr_default.getStatus(4) == 101) || ( Z271DoeDatAqui != T001H6_A271DoeDatAqui[0] ) || ( Z272DoeDatBaix != T001H6_A272DoeDatBaix[0] ) || ( StringUtil.StrCmp(Z277DoeDesMoti, T001H6_A277DoeDesMoti[0]) != 0 ) || ( Z96DoeValor != T001H6_A96DoeValor[0] ) || ( StringUtil.StrCmp(Z276DoeDesMoed, T001H6_A276DoeDesMoed[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z278DoeDesObse, T001H6_A278DoeDesObse[0]) != 0 ) || ( Z273DoeDatLimi != T001H6_A273DoeDatLimi[0] ) || ( Z275DoeDatVali != T001H6_A275DoeDatVali[0] ) || ( StringUtil.StrCmp(Z270DoeCodProp, T001H6_A270DoeCodProp[0]) != 0 ) || ( StringUtil.StrCmp(Z269DoeCodCent, T001H6_A269DoeCodCent[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( Z283DoeQtdReno != T001H6_A283DoeQtdReno[0] ) || ( StringUtil.StrCmp(Z279DoeIndNovo, T001H6_A279DoeIndNovo[0]) != 0 ) || ( StringUtil.StrCmp(Z267DoeCampo1L, T001H6_A267DoeCampo1L[0]) != 0 ) || ( Z509LocCod != T001H6_A509LocCod[0] ) || ( StringUtil.StrCmp(Z899TpaCod, T001H6_A899TpaCod[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z433ForCod != T001H6_A433ForCod[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0049"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  // The return only ends this method; callers check AnyError to decide whether to
                  // go on.
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Inserts a new row. Each step runs only if AnyError is still 0 after the one before:
      /// BeforeValidate1H45, the foreign-key checks, ZM1H45(0), the concurrency check,
      /// AfterConfirm1H45, BeforeInsert1H45, the insert through cursor 43, and then
      /// ProcessLevel1H45.
      /// </summary>
      protected void Insert1H45( )
      {
         BeforeValidate1H45( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable1H45( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            ZM1H45( 0) ;
            CheckOptimisticConcurrency1H45( ) ;
            if ( ( AnyError == 0 ) )
            {
               AfterConfirm1H45( ) ;
               if ( ( AnyError == 0 ) )
               {
                  BeforeInsert1H45( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T001H45 */
                     pr_default.execute(43, new Object[] {A258DocNro, A281DoeNroSequ, A271DoeDatAqui, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A922UndCod, A509LocCod, A899TpaCod, n433ForCod, A433ForCod});
                     pr_default.close(43);
                     // A status of 1 from the insert is reported as DuplicatePrimaryKey, and
                     // ProcessLevel1H45 is then skipped.
                     if ( (pr_default.getStatus(43) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           ProcessLevel1H45( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                           }
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached when BeforeInsert1H45 set AnyError. The GXM_unexp
                     // message is added on top of whatever that step reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded through Load1H45, which
               // also sends its current values to the client.
               Load1H45( ) ;
            }
            // EndLevel1H45 runs whenever the foreign-key checks passed, whether or not the write
            // happened.
            EndLevel1H45( ) ;
         }
         // Runs even when BeforeValidate1H45 or the foreign-key checks stopped the chain.
         CloseExtendedTableCursors1H45( ) ;
      }

      /// <summary>
      /// Updates the row with the current key, following the same chain as Insert1H45 but with
      /// BeforeUpdate1H45 and cursor 44. It has no ZM1H45 call and no reload of the row on a
      /// concurrency failure.
      /// </summary>
      protected void Update1H45( )
      {
         BeforeValidate1H45( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable1H45( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            CheckOptimisticConcurrency1H45( ) ;
            if ( ( AnyError == 0 ) )
            {
               AfterConfirm1H45( ) ;
               if ( ( AnyError == 0 ) )
               {
                  BeforeUpdate1H45( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T001H46 */
                     pr_default.execute(44, new Object[] {A271DoeDatAqui, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A509LocCod, A899TpaCod, n433ForCod, A433ForCod, A258DocNro, A922UndCod, A281DoeNroSequ});
                     pr_default.close(44);
                     // Status 103 means the row is locked. AnyError is set and the method goes on
                     // to DeferredUpdate1H45, which has an empty body; the else branch below then
                     // adds GXM_unexp too.
                     if ( (pr_default.getStatus(44) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1H45( ) ;
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           ProcessLevel1H45( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                              // After a successful update, the row is read back, which refreshes
                              // the A fields, RcdFound45 and the Z key copies.
                              getByPrimaryKey1H45( ) ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1H45( ) ;
         }
         CloseExtendedTableCursors1H45( ) ;
      }

      protected void DeferredUpdate1H45( )
      {
      }

      /// <summary>
      /// Deletes the row with the current key. Gx_mode is set to "DLT" first. Unlike Insert1H45 and
      /// Update1H45, it does not run CheckExtendedTable1H45, so foreign keys are not looked up; the
      /// concurrency check still compares the stored row with the Z values.
      /// </summary>
      protected void Delete1H45( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1H45( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckOptimisticConcurrency1H45( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            // OnDeleteControls1H45 and AfterConfirm1H45 run one after the other, with no AnyError
            // test between them.
            OnDeleteControls1H45( ) ;
            AfterConfirm1H45( ) ;
            if ( ( AnyError == 0 ) )
            {
               BeforeDelete1H45( ) ;
               if ( ( AnyError == 0 ) )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T001H47 */
                  pr_default.execute(45, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
                  pr_default.close(45);
                  if ( ( AnyError == 0 ) )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1H45 always runs, even after a failure. Gx_mode is held at "DLT" during the
         // call and restored from sMode45 afterwards, and the client is sent both changes.
         sMode45 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1H45( ) ;
         Gx_mode = sMode45;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
   }

}
