/*
 * Routes a posted web event for the timt093 form to its handler and manages some screen state
 * around it. Process reads the event name and drops its one-letter type prefix. Names ending in
 * "." are form-level events that go straight to a handler. Otherwise the last four characters are
 * a row number in grid 107, and that row's posted fields are loaded into the A, Z, O and n members
 * before its handler runs. AfterTrn resets the form once a transaction has ended,
 * disable_std_buttons_dsp hides buttons and set_caption queues a confirmation message.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class timt093 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void Process( )
      {
         // Events are only dispatched on POST requests; on any other method the method does
         // nothing and context.wbHandled stays unchanged.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name, grid id and row id all arrive as posted fields. Only sEvt drives the
            // dispatch below; EvtGridId and EvtRowId are stored but not read in this method.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name skips all dispatching, and wbHandled is not set.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the one-character type. For example, "E'RESET'." gives sEvtType "E"
               // and sEvt "'RESET'.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" is skipped completely, including the wbHandled assignment after this
               // block. Any other type that is not "E" reaches that assignment without running a
               // handler.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character of the remaining name. A
                     // trailing "." marks a form-level event; anything else is taken as a grid-row
                     // event.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Strips the trailing "." so the name can be compared exactly. For
                        // example, "'RESET'." becomes "'RESET'".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // Each custom-event branch marks the request handled and calls
                           // dynload_actions before its E…J2 handler. The ENTER, GET and LSCR
                           // branches skip dynload_actions.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E125J2 */
                           E125J2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E135J2 */
                           E135J2 ();
                           // The custom-event branches set nKeyPressed to 3 after their handler,
                           // except START and 'APAGAR CóDIGO EMPRéSTIMO'.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'TRANSFERE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E145J2 */
                           E145J2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA EXEMPLAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E155J2 */
                           E155J2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LISTAVINCULOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E165J2 */
                           E165J2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESET'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E175J2 */
                           E175J2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGAR CóDIGO EMPRéSTIMO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E185J2 */
                           E185J2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CAMPOS ETIQUETA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E195J2 */
                           E195J2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER and GET go to the standard btn_enter and btn_get routines, not
                           // to a custom handler.
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_get( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // LSCR runs AfterKeyLoadScreen.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // Grid-row events end in a four-digit row number. For "'APAGAR CóDIGO
                        // EMPRéSTIMO'.0003", sEvtType becomes "0003" and sEvt becomes "'APAGAR
                        // CóDIGO EMPRéSTIMO'.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        // The first 26 characters are exactly the quoted event name, so the
                        // trailing "." is ignored here. It is checked again further down. Only
                        // this one row event loads the row data.
                        if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 26), "'APAGAR CóDIGO EMPRéSTIMO'") == 0 )
                        {
                           // Converts the suffix to the row index. For example, "0003" gives 3.
                           nGXsfl_107_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           // Rebuilds the zero-padded four-character suffix used in the row's
                           // hidden field names. For example, 3 gives "0003" and 12 gives "0012".
                           sGXsfl_107_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_107_idx), 4, 0), 4, "0");
                           // Called after the row index is set and before any field of that row is
                           // read.
                           SubsflControlProps_1077( ) ;
                           // The following reads copy the selected row's edit controls into the
                           // A-prefixed members. Numeric text is parsed with CToN and dates with
                           // CToD.
                           A22DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
                           AV67IdItem = cgiGet( edtavIditem_Internalname);
                           A27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", "."));
                           A30DvoDatCada = context.localUtil.CToD( cgiGet( edtDvoDatCada_Internalname), 2);
                           A28DvoDatEfet = context.localUtil.CToD( cgiGet( edtDvoDatEfet_Internalname), 2);
                           // Values outside 0..9999 do not stop processing. A GXM_badnum message
                           // is queued against the row's control id, for example
                           // "DVOANOPUBL_0003". AnyError and wbErr are set, focus moves to the
                           // control and the value becomes 0. For example, "12000" gives 0 plus
                           // the message.
                           if ( ( context.localUtil.CToN( cgiGet( edtDvoAnoPubl_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDvoAnoPubl_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                           {
                              GXCCtl = "DVOANOPUBL_" + sGXsfl_107_idx;
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
                              AnyError = 1;
                              GX_FocusControl = edtDvoAnoPubl_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              A1238DvoAnoPubl = 0;
                           }
                           else
                           {
                              A1238DvoAnoPubl = (short)(context.localUtil.CToN( cgiGet( edtDvoAnoPubl_Internalname), ",", "."));
                           }
                           // Same check with an upper limit of 99999999.99. An out-of-range value
                           // is stored as 0.
                           if ( ( context.localUtil.CToN( cgiGet( edtDvoValUnit_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDvoValUnit_Internalname), ",", ".") > 99999999.99m ) )
                           {
                              GXCCtl = "DVOVALUNIT_" + sGXsfl_107_idx;
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
                              AnyError = 1;
                              GX_FocusControl = edtDvoValUnit_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              A1143DvoValUnit = 0;
                              n1143DvoValUnit = false;
                           }
                           else
                           {
                              A1143DvoValUnit = context.localUtil.CToN( cgiGet( edtDvoValUnit_Internalname), ",", ".");
                              n1143DvoValUnit = false;
                           }
                           // Overrides the false set in both branches above. The flag ends up true
                           // whenever the stored value is 0, including after a range error.
                           n1143DvoValUnit = (Convert.ToDecimal(0)==A1143DvoValUnit) ? true : false;
                           // Same pattern as the unit value: range 0..9999, and the n1340 flag is
                           // recomputed from zero right afterwards.
                           if ( ( context.localUtil.CToN( cgiGet( edtSupNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSupNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                           {
                              GXCCtl = "SUPNROSEQU_" + sGXsfl_107_idx;
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
                              AnyError = 1;
                              GX_FocusControl = edtSupNroSequ_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              A1340SupNroSequ = 0;
                              n1340SupNroSequ = false;
                           }
                           else
                           {
                              A1340SupNroSequ = (short)(context.localUtil.CToN( cgiGet( edtSupNroSequ_Internalname), ",", "."));
                              n1340SupNroSequ = false;
                           }
                           n1340SupNroSequ = ((0==A1340SupNroSequ) ? true : false);
                           A1341SupNom = cgiGet( edtSupNom_Internalname);
                           // CaeCod and LocCod accept 0..999 and have no n flag to update.
                           if ( ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                           {
                              GXCCtl = "CAECOD_" + sGXsfl_107_idx;
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
                              AnyError = 1;
                              GX_FocusControl = edtCaeCod_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              A24CaeCod = 0;
                           }
                           else
                           {
                              A24CaeCod = (short)(context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", "."));
                           }
                           A190CaeNom = cgiGet( edtCaeNom_Internalname);
                           if ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                           {
                              GXCCtl = "LOCCOD_" + sGXsfl_107_idx;
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
                              AnyError = 1;
                              GX_FocusControl = edtLocCod_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              A25LocCod = 0;
                           }
                           else
                           {
                              A25LocCod = (short)(context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", "."));
                           }
                           A193LocNom = cgiGet( edtLocNom_Internalname);
                           // For each combo, the control's Name and CurrentValue are set from the
                           // post, and the same posted value is stored in the attribute.
                           cmbDvoIndDivu.Name = cmbDvoIndDivu_Internalname;
                           cmbDvoIndDivu.CurrentValue = cgiGet( cmbDvoIndDivu_Internalname);
                           A1236DvoIndDivu = cgiGet( cmbDvoIndDivu_Internalname);
                           cmbDvoIndApre.Name = cmbDvoIndApre_Internalname;
                           cmbDvoIndApre.CurrentValue = cgiGet( cmbDvoIndApre_Internalname);
                           A1237DvoIndApre = cgiGet( cmbDvoIndApre_Internalname);
                           A1233DvoNroDocu = cgiGet( edtDvoNroDocu_Internalname);
                           A32DvoNroPatr = cgiGet( edtDvoNroPatr_Internalname);
                           n32DvoNroPatr = false;
                           // Replaces the false set on the previous line. The flag is true when
                           // the trimmed document value is empty.
                           n32DvoNroPatr = (String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) ? true : false);
                           if ( ( context.localUtil.CToN( cgiGet( edtSteNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSteNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                           {
                              GXCCtl = "STENROSEQU_" + sGXsfl_107_idx;
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
                              AnyError = 1;
                              GX_FocusControl = edtSteNroSequ_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              A26SteNroSequ = 0;
                              n26SteNroSequ = false;
                           }
                           else
                           {
                              A26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( edtSteNroSequ_Internalname), ",", "."));
                              n26SteNroSequ = false;
                           }
                           // As with the other sequence numbers, a value of 0 leaves this flag
                           // true.
                           n26SteNroSequ = ((0==A26SteNroSequ) ? true : false);
                           A1133SteDscSitu = cgiGet( edtSteDscSitu_Internalname);
                           n1133SteDscSitu = false;
                           // VCDate returning 0 means the posted text is not a valid date. The
                           // value becomes DateTime.MinValue and the message names the field "Data
                           // da situação". This one is keyed to "vSCRDATSITUACAO" with no row
                           // suffix, unlike the row attributes.
                           if ( context.localUtil.VCDate( cgiGet( edtavScrdatsituacao_Internalname), 2) == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da situação"}), 1, "vSCRDATSITUACAO");
                              AnyError = 1;
                              GX_FocusControl = edtavScrdatsituacao_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV80ScrDatSituacao = DateTime.MinValue;
                           }
                           else
                           {
                              AV80ScrDatSituacao = context.localUtil.CToD( cgiGet( edtavScrdatsituacao_Internalname), 2);
                           }
                           // Same date check for the write-off date, but the message is keyed to
                           // the row control, such as "DVODATBAIX_0003".
                           if ( context.localUtil.VCDate( cgiGet( edtDvoDatbaix_Internalname), 2) == 0 )
                           {
                              GXCCtl = "DVODATBAIX_" + sGXsfl_107_idx;
                              GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, GXCCtl);
                              AnyError = 1;
                              GX_FocusControl = edtDvoDatbaix_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              A542DvoDatbaix = DateTime.MinValue;
                           }
                           else
                           {
                              A542DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2);
                           }
                           A543DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname);
                           A544DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname);
                           // These numeric fields are cast to short directly, with no range check
                           // and no error message.
                           A548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", "."));
                           AV81ScrCodEmprestimo = cgiGet( edtavScrcodemprestimo_Internalname);
                           A33DvoCodUnid = (short)(context.localUtil.CToN( cgiGet( edtDvoCodUnid_Internalname), ",", "."));
                           n33DvoCodUnid = false;
                           cmbDvoTipSitu.Name = cmbDvoTipSitu_Internalname;
                           cmbDvoTipSitu.CurrentValue = cgiGet( cmbDvoTipSitu_Internalname);
                           A34DvoTipSitu = cgiGet( cmbDvoTipSitu_Internalname);
                           n34DvoTipSitu = false;
                           A1144DvoCodCate = (short)(context.localUtil.CToN( cgiGet( edtDvoCodCate_Internalname), ",", "."));
                           n1144DvoCodCate = false;
                           A23DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", "."));
                           // The Z-prefixed values come from hidden fields named after the
                           // attribute plus the row suffix, for example "Z1237DvoIndApre_0003".
                           // They are kept alongside the edited A values.
                           GXCCtl = "Z1237DvoIndApre_" + sGXsfl_107_idx;
                           Z1237DvoIndApre = cgiGet( GXCCtl);
                           GXCCtl = "Z1236DvoIndDivu_" + sGXsfl_107_idx;
                           Z1236DvoIndDivu = cgiGet( GXCCtl);
                           GXCCtl = "Z1144DvoCodCate_" + sGXsfl_107_idx;
                           Z1144DvoCodCate = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           n1144DvoCodCate = ((0==A1144DvoCodCate) ? true : false);
                           GXCCtl = "Z27DvoNroTomb_" + sGXsfl_107_idx;
                           Z27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "Z542DvoDatbaix_" + sGXsfl_107_idx;
                           Z542DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
                           GXCCtl = "Z543DvoDesMoti_" + sGXsfl_107_idx;
                           Z543DvoDesMoti = cgiGet( GXCCtl);
                           GXCCtl = "Z28DvoDatEfet_" + sGXsfl_107_idx;
                           Z28DvoDatEfet = context.localUtil.CToD( cgiGet( GXCCtl), 0);
                           GXCCtl = "Z30DvoDatCada_" + sGXsfl_107_idx;
                           Z30DvoDatCada = context.localUtil.CToD( cgiGet( GXCCtl), 0);
                           GXCCtl = "Z31DvoQtdAnos_" + sGXsfl_107_idx;
                           Z31DvoQtdAnos = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           // This is computed from A31DvoQtdAnos before that attribute is read
                           // from the post further down. It is computed again after the read.
                           n31DvoQtdAnos = ((0==A31DvoQtdAnos) ? true : false);
                           GXCCtl = "Z548DvoQtdReno_" + sGXsfl_107_idx;
                           Z548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "Z32DvoNroPatr_" + sGXsfl_107_idx;
                           Z32DvoNroPatr = cgiGet( GXCCtl);
                           n32DvoNroPatr = (String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) ? true : false);
                           GXCCtl = "Z1128DvoInd1_" + sGXsfl_107_idx;
                           Z1128DvoInd1 = cgiGet( GXCCtl);
                           n1128DvoInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1128DvoInd1)) ? true : false);
                           GXCCtl = "Z1137DvoInd2_" + sGXsfl_107_idx;
                           Z1137DvoInd2 = cgiGet( GXCCtl);
                           n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false);
                           GXCCtl = "Z1143DvoValUnit_" + sGXsfl_107_idx;
                           Z1143DvoValUnit = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
                           n1143DvoValUnit = (Convert.ToDecimal(0)==A1143DvoValUnit) ? true : false;
                           GXCCtl = "Z34DvoTipSitu_" + sGXsfl_107_idx;
                           Z34DvoTipSitu = cgiGet( GXCCtl);
                           n34DvoTipSitu = (String.IsNullOrEmpty(StringUtil.RTrim( A34DvoTipSitu)) ? true : false);
                           GXCCtl = "Z33DvoCodUnid_" + sGXsfl_107_idx;
                           Z33DvoCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           n33DvoCodUnid = ((0==A33DvoCodUnid) ? true : false);
                           GXCCtl = "Z1233DvoNroDocu_" + sGXsfl_107_idx;
                           Z1233DvoNroDocu = cgiGet( GXCCtl);
                           GXCCtl = "Z1234DvoInd3_" + sGXsfl_107_idx;
                           Z1234DvoInd3 = cgiGet( GXCCtl);
                           GXCCtl = "Z1235DvoInd4_" + sGXsfl_107_idx;
                           Z1235DvoInd4 = cgiGet( GXCCtl);
                           GXCCtl = "Z1238DvoAnoPubl_" + sGXsfl_107_idx;
                           Z1238DvoAnoPubl = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "Z1316DvoDatSitu_" + sGXsfl_107_idx;
                           Z1316DvoDatSitu = context.localUtil.CToD( cgiGet( GXCCtl), 0);
                           GXCCtl = "Z25LocCod_" + sGXsfl_107_idx;
                           Z25LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "Z24CaeCod_" + sGXsfl_107_idx;
                           Z24CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "Z26SteNroSequ_" + sGXsfl_107_idx;
                           Z26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           n26SteNroSequ = ((0==A26SteNroSequ) ? true : false);
                           GXCCtl = "Z1340SupNroSequ_" + sGXsfl_107_idx;
                           Z1340SupNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           n1340SupNroSequ = ((0==A1340SupNroSequ) ? true : false);
                           // These attributes have no edit control in the row. Their A value is
                           // taken from the same hidden Z field, so A and Z start out equal.
                           GXCCtl = "Z31DvoQtdAnos_" + sGXsfl_107_idx;
                           A31DvoQtdAnos = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           n31DvoQtdAnos = false;
                           n31DvoQtdAnos = ((0==A31DvoQtdAnos) ? true : false);
                           GXCCtl = "Z1128DvoInd1_" + sGXsfl_107_idx;
                           A1128DvoInd1 = cgiGet( GXCCtl);
                           n1128DvoInd1 = false;
                           n1128DvoInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1128DvoInd1)) ? true : false);
                           GXCCtl = "Z1137DvoInd2_" + sGXsfl_107_idx;
                           A1137DvoInd2 = cgiGet( GXCCtl);
                           n1137DvoInd2 = false;
                           n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false);
                           GXCCtl = "Z1234DvoInd3_" + sGXsfl_107_idx;
                           A1234DvoInd3 = cgiGet( GXCCtl);
                           GXCCtl = "Z1235DvoInd4_" + sGXsfl_107_idx;
                           A1235DvoInd4 = cgiGet( GXCCtl);
                           GXCCtl = "Z1316DvoDatSitu_" + sGXsfl_107_idx;
                           A1316DvoDatSitu = context.localUtil.CToD( cgiGet( GXCCtl), 0);
                           // The O-prefixed values come from their own hidden fields, "O…_" plus
                           // the row suffix, and are held apart from both A and Z.
                           GXCCtl = "O24CaeCod_" + sGXsfl_107_idx;
                           O24CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "O25LocCod_" + sGXsfl_107_idx;
                           O25LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "O542DvoDatbaix_" + sGXsfl_107_idx;
                           O542DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
                           GXCCtl = "O543DvoDesMoti_" + sGXsfl_107_idx;
                           O543DvoDesMoti = cgiGet( GXCCtl);
                           GXCCtl = "O26SteNroSequ_" + sGXsfl_107_idx;
                           O26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           n26SteNroSequ = ((0==A26SteNroSequ) ? true : false);
                           GXCCtl = "O544DvoDesVolu_" + sGXsfl_107_idx;
                           O544DvoDesVolu = cgiGet( GXCCtl);
                           // The row's deleted, exists and modified markers are read from hidden
                           // fields as numbers.
                           GXCCtl = "nRcdDeleted_7_" + sGXsfl_107_idx;
                           nRcdDeleted_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "nRcdExists_7_" + sGXsfl_107_idx;
                           nRcdExists_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           GXCCtl = "nIsMod_7_" + sGXsfl_107_idx;
                           nIsMod_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                           // The limit date is read from a hidden field, not from an edit control.
                           GXCCtl = "DVODATLIMI_" + sGXsfl_107_idx;
                           A1104DvoDatLimi = context.localUtil.CToD( cgiGet( GXCCtl), 0);
                           // The row security check runs after all row fields are loaded. If it
                           // sets GxWebError, the method returns at once: no handler runs and
                           // wbHandled stays unset.
                           CheckSecurityRow5J107( sGXsfl_107_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           // The trailing "." left over from the suffix split is checked here.
                           // Only when it is present is the row-level handler dispatched.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // Runs the same E185J2 handler as the form-level branch, now with
                              // the selected row's values loaded. nKeyPressed is not changed.
                              if ( StringUtil.StrCmp(sEvt, "'APAGAR CóDIGO EMPRéSTIMO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E185J2 */
                                 E185J2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 AfterKeyLoadScreen( ) ;
                              }
                           }
                        }
                     }
                  }
                  // Reached for every non-"M" event type that was not stopped by the security
                  // check, whether or not a branch matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only once per finished transaction, because trnEnded is cleared first. The standalone
      /// routines run again, and in insert mode InitAll5J6 clears the fields before they run once
      /// more on the cleared values.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll5J6( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Intentionally left with no statements.
      /// </summary>
      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// The refresh button is hidden in every mode. Button2 is hidden only in display mode, and
      /// DisableAttributes5J6 runs last in every case.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttCabecalhoaplicacao_refresh_Visible = 0;
         // Sends the Visible value "0" to the client. LTrimStr formats 0 with five digits and no
         // decimals, giving "0".
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         if ( IsDsp( )  )
         {
            bttButton2_Visible = 0;
            AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
         }
         DisableAttributes5J6( ) ;
      }

      protected void set_caption( )
      {
         // Queues a message only when IsConfirmed is 1 and no error was raised. In delete mode it
         // uses GXM_confdelete; in any other mode it uses GXM_mustconfirm.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

   }

}
