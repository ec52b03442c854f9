/*
 * Rebuilds the server-side state of the timt032 form at the start of a request. A start event runs
 * first and defaults are applied. On a POST, the posted hidden Z fields, the hidden copies of
 * read-only attributes, the form variables and each visible control are parsed into fields,
 * numeric edits are range-checked, and errors are queued in the message list. The read-only values
 * are then formatted and hashed, and a mismatch with the posted hash ends the request with 403. On
 * other requests the record is looked up by key, and it is forced into display mode when the first
 * web parameter is viewer.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class timt032 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets fields shared across the partial class, including AnyError, wbErr, GxWebError and
      /// Gx_mode. On POST it returns early after a failed hash check, and AnyError and GxWebError
      /// set to 1 are then the only signs of the rejection.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag brackets the start event: it reads 0 while E163V2 runs and 1 for everything
         // after it in this method.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E163V2 */
         E163V2 ();
         context.wbGlbDoneStart = 1;
         // Property defaults are applied after the start event and before any posted value is
         // read, so the values parsed from the request below are assigned last.
         assign_properties_default( ) ;
         // If the start event or the defaults set AnyError, the whole body is skipped, and neither
         // the POST parsing nor the record lookup runs.
         if ( AnyError == 0 )
         {
            // StrCmp returns 0 only when the method equals "POST". Any other method, such as GET,
            // goes to the record-loading branch instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z fields are restored from hidden inputs with the same names. Numeric ones go
               // through CToN with comma and period as separator arguments and then an explicit
               // cast. The cast from decimal truncates any fraction, so 12.7 becomes 12, and it
               // throws OverflowException when the value is outside the target type. These inputs
               // get no range check here.
               Z3ParCod = (short)(context.localUtil.CToN( cgiGet( "Z3ParCod"), ",", "."));
               Z761ParQtdPeri = (short)(context.localUtil.CToN( cgiGet( "Z761ParQtdPeri"), ",", "."));
               Z755ParQtdEdit = (int)(context.localUtil.CToN( cgiGet( "Z755ParQtdEdit"), ",", "."));
               Z759ParQtdLoca = (short)(context.localUtil.CToN( cgiGet( "Z759ParQtdLoca"), ",", "."));
               Z754ParQtdDocu = (int)(context.localUtil.CToN( cgiGet( "Z754ParQtdDocu"), ",", "."));
               Z760ParQtdPala = (int)(context.localUtil.CToN( cgiGet( "Z760ParQtdPala"), ",", "."));
               Z762ParQtdRemi = (int)(context.localUtil.CToN( cgiGet( "Z762ParQtdRemi"), ",", "."));
               // The cast follows each field's type (short, int or long), so the same posted text
               // can fit one field and overflow another: 70000 fits an int but not a short.
               Z763ParQtdUsua = (long)(context.localUtil.CToN( cgiGet( "Z763ParQtdUsua"), ",", "."));
               Z756ParQtdEmpr = (long)(context.localUtil.CToN( cgiGet( "Z756ParQtdEmpr"), ",", "."));
               // Text fields keep the posted string exactly, with no parsing, trimming or length
               // check at this point.
               Z742ParIndUsbC = cgiGet( "Z742ParIndUsbC");
               Z757ParQtdForn = (int)(context.localUtil.CToN( cgiGet( "Z757ParQtdForn"), ",", "."));
               Z752ParQtdCate = (short)(context.localUtil.CToN( cgiGet( "Z752ParQtdCate"), ",", "."));
               Z747ParNroLayo = (short)(context.localUtil.CToN( cgiGet( "Z747ParNroLayo"), ",", "."));
               Z764ParQtdVias = (short)(context.localUtil.CToN( cgiGet( "Z764ParQtdVias"), ",", "."));
               Z753ParQtdDiaR = (short)(context.localUtil.CToN( cgiGet( "Z753ParQtdDiaR"), ",", "."));
               Z741ParIndSaba = cgiGet( "Z741ParIndSaba");
               Z737ParIndDomi = cgiGet( "Z737ParIndDomi");
               Z738ParIndFeri = cgiGet( "Z738ParIndFeri");
               Z726ParEmpIniP = (short)(context.localUtil.CToN( cgiGet( "Z726ParEmpIniP"), ",", "."));
               Z725ParEmpFimP = (short)(context.localUtil.CToN( cgiGet( "Z725ParEmpFimP"), ",", "."));
               Z730ParFotIniP = (short)(context.localUtil.CToN( cgiGet( "Z730ParFotIniP"), ",", "."));
               Z729ParFotFimP = (short)(context.localUtil.CToN( cgiGet( "Z729ParFotFimP"), ",", "."));
               Z743ParNomCida = cgiGet( "Z743ParNomCida");
               Z744ParNomRepo = cgiGet( "Z744ParNomRepo");
               Z768ParUltSoli = (int)(context.localUtil.CToN( cgiGet( "Z768ParUltSoli"), ",", "."));
               Z767ParUltPedi = (int)(context.localUtil.CToN( cgiGet( "Z767ParUltPedi"), ",", "."));
               Z765ParTipForm = cgiGet( "Z765ParTipForm");
               Z716ParCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z716ParCodUnid"), ",", "."));
               Z749ParNroUltA = (int)(context.localUtil.CToN( cgiGet( "Z749ParNroUltA"), ",", "."));
               Z727ParEtcNroU = (int)(context.localUtil.CToN( cgiGet( "Z727ParEtcNroU"), ",", "."));
               Z715ParCampo1L = cgiGet( "Z715ParCampo1L");
               Z769ParValAltu = (short)(context.localUtil.CToN( cgiGet( "Z769ParValAltu"), ",", "."));
               Z770ParValLarg = (short)(context.localUtil.CToN( cgiGet( "Z770ParValLarg"), ",", "."));
               Z750ParNroVinc = (int)(context.localUtil.CToN( cgiGet( "Z750ParNroVinc"), ",", "."));
               Z745ParNroCRB = cgiGet( "Z745ParNroCRB");
               Z723ParDesEndE = cgiGet( "Z723ParDesEndE");
               Z736ParIndAute = cgiGet( "Z736ParIndAute");
               Z717ParCodUsua = cgiGet( "Z717ParCodUsua");
               Z771ParValSenh = cgiGet( "Z771ParValSenh");
               Z728ParFoneRes = cgiGet( "Z728ParFoneRes");
               Z739ParIndLogi = cgiGet( "Z739ParIndLogi");
               Z731ParInd1 = cgiGet( "Z731ParInd1");
               Z732ParInd2 = cgiGet( "Z732ParInd2");
               Z733ParInd3 = cgiGet( "Z733ParInd3");
               Z751ParQtdAces = (int)(context.localUtil.CToN( cgiGet( "Z751ParQtdAces"), ",", "."));
               Z748ParNroLeit = (long)(context.localUtil.CToN( cgiGet( "Z748ParNroLeit"), ",", "."));
               Z766ParTipVeri = cgiGet( "Z766ParTipVeri");
               Z734ParInd4 = cgiGet( "Z734ParInd4");
               Z735ParInd5 = cgiGet( "Z735ParInd5");
               Z740ParIndNume = cgiGet( "Z740ParIndNume");
               // Dates go through CToD rather than CToN. The second argument controls how the text
               // is read, and the edit control for the same date further down passes a different
               // value.
               Z718ParDatInic = context.localUtil.CToD( cgiGet( "Z718ParDatInic"), 0);
               Z746ParNroEtbS = (int)(context.localUtil.CToN( cgiGet( "Z746ParNroEtbS"), ",", "."));
               Z758ParQtdLinA = (short)(context.localUtil.CToN( cgiGet( "Z758ParQtdLinA"), ",", "."));
               Z1132ParQtdMinu = (short)(context.localUtil.CToN( cgiGet( "Z1132ParQtdMinu"), ",", "."));
               n1132ParQtdMinu = (bool)((0==A1132ParQtdMinu) ? true : false);
               Z1138ParCodTran = (short)(context.localUtil.CToN( cgiGet( "Z1138ParCodTran"), ",", "."));
               n1138ParCodTran = (bool)((0==A1138ParCodTran) ? true : false);
               Z1139ParCodEmpr = (short)(context.localUtil.CToN( cgiGet( "Z1139ParCodEmpr"), ",", "."));
               n1139ParCodEmpr = (bool)((0==A1139ParCodEmpr) ? true : false);
               Z1140ParInd6 = cgiGet( "Z1140ParInd6");
               n1140ParInd6 = (bool)((string.IsNullOrEmpty(StringUtil.RTrim( A1140ParInd6)) ? true : false));
               Z1141ParInd7 = cgiGet( "Z1141ParInd7");
               n1141ParInd7 = (bool)((string.IsNullOrEmpty(StringUtil.RTrim( A1141ParInd7)) ? true : false));
               Z1142ParInd8 = cgiGet( "Z1142ParInd8");
               n1142ParInd8 = (bool)((string.IsNullOrEmpty(StringUtil.RTrim( A1142ParInd8)) ? true : false));
               Z1298ParInd10 = cgiGet( "Z1298ParInd10");
               Z1299ParInd9 = cgiGet( "Z1299ParInd9");
               Z1300ParInd11 = cgiGet( "Z1300ParInd11");
               Z1301ParNroInfo = (long)(context.localUtil.CToN( cgiGet( "Z1301ParNroInfo"), ",", "."));
               // A fields for the read-only attributes are first filled from the same Z keys.
               // Every one of them is assigned again from its un-prefixed hidden key further down,
               // so those later reads are the values that reach the hash check.
               A755ParQtdEdit = (int)(context.localUtil.CToN( cgiGet( "Z755ParQtdEdit"), ",", "."));
               A759ParQtdLoca = (short)(context.localUtil.CToN( cgiGet( "Z759ParQtdLoca"), ",", "."));
               A754ParQtdDocu = (int)(context.localUtil.CToN( cgiGet( "Z754ParQtdDocu"), ",", "."));
               A760ParQtdPala = (int)(context.localUtil.CToN( cgiGet( "Z760ParQtdPala"), ",", "."));
               A762ParQtdRemi = (int)(context.localUtil.CToN( cgiGet( "Z762ParQtdRemi"), ",", "."));
               A763ParQtdUsua = (long)(context.localUtil.CToN( cgiGet( "Z763ParQtdUsua"), ",", "."));
               A756ParQtdEmpr = (long)(context.localUtil.CToN( cgiGet( "Z756ParQtdEmpr"), ",", "."));
               A757ParQtdForn = (int)(context.localUtil.CToN( cgiGet( "Z757ParQtdForn"), ",", "."));
               A752ParQtdCate = (short)(context.localUtil.CToN( cgiGet( "Z752ParQtdCate"), ",", "."));
               A747ParNroLayo = (short)(context.localUtil.CToN( cgiGet( "Z747ParNroLayo"), ",", "."));
               A764ParQtdVias = (short)(context.localUtil.CToN( cgiGet( "Z764ParQtdVias"), ",", "."));
               A768ParUltSoli = (int)(context.localUtil.CToN( cgiGet( "Z768ParUltSoli"), ",", "."));
               A767ParUltPedi = (int)(context.localUtil.CToN( cgiGet( "Z767ParUltPedi"), ",", "."));
               A765ParTipForm = cgiGet( "Z765ParTipForm");
               A716ParCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z716ParCodUnid"), ",", "."));
               A749ParNroUltA = (int)(context.localUtil.CToN( cgiGet( "Z749ParNroUltA"), ",", "."));
               A727ParEtcNroU = (int)(context.localUtil.CToN( cgiGet( "Z727ParEtcNroU"), ",", "."));
               A715ParCampo1L = cgiGet( "Z715ParCampo1L");
               A750ParNroVinc = (int)(context.localUtil.CToN( cgiGet( "Z750ParNroVinc"), ",", "."));
               A736ParIndAute = cgiGet( "Z736ParIndAute");
               A717ParCodUsua = cgiGet( "Z717ParCodUsua");
               A751ParQtdAces = (int)(context.localUtil.CToN( cgiGet( "Z751ParQtdAces"), ",", "."));
               A746ParNroEtbS = (int)(context.localUtil.CToN( cgiGet( "Z746ParNroEtbS"), ",", "."));
               A758ParQtdLinA = (short)(context.localUtil.CToN( cgiGet( "Z758ParQtdLinA"), ",", "."));
               A1142ParInd8 = cgiGet( "Z1142ParInd8");
               // The null flag ends up true exactly when the value is empty or only blanks after
               // RTrim. For example, "   " gives true and "A" gives false, so the false assigned
               // first does not survive.
               n1142ParInd8 = false;
               n1142ParInd8 = (bool)((string.IsNullOrEmpty(StringUtil.RTrim( A1142ParInd8)) ? true : false));
               A1300ParInd11 = cgiGet( "Z1300ParInd11");
               A1301ParNroInfo = (long)(context.localUtil.CToN( cgiGet( "Z1301ParNroInfo"), ",", "."));
               // The O key is read separately from the Z key and from the edit control of the same
               // attribute, so three values of that number are held once parsing is done.
               O748ParNroLeit = (long)(context.localUtil.CToN( cgiGet( "O748ParNroLeit"), ",", "."));
               // The confirmation and modification flags and the mode string are taken from hidden
               // inputs. The mode this request continues in is therefore the one the page posted,
               // not one computed here.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // Form variables are read back as posted. The numeric ones use the same CToN parse
               // and cast as the Z fields, with no range check.
               AV10CodCampoAutor = cgiGet( "vCODCAMPOAUTOR");
               AV11Cod1SubcampoAutor = cgiGet( "vCOD1SUBCAMPOAUTOR");
               AV12Cod2SubcampoAutor = cgiGet( "vCOD2SUBCAMPOAUTOR");
               AV13IndEstatAtivada = cgiGet( "vINDESTATATIVADA");
               AV17LarguraFoto = (short)(context.localUtil.CToN( cgiGet( "vLARGURAFOTO"), ",", "."));
               AV18AlturaFoto = (short)(context.localUtil.CToN( cgiGet( "vALTURAFOTO"), ",", "."));
               AV19ParNroComprovGvlLayout = (short)(context.localUtil.CToN( cgiGet( "vPARNROCOMPROVGVLLAYOUT"), ",", "."));
               // These un-prefixed hidden keys replace the A values taken from the Z keys above.
               // Order matters: the last assignment is the one kept and the one hashed below.
               A715ParCampo1L = cgiGet( "PARCAMPO1L");
               A755ParQtdEdit = (int)(context.localUtil.CToN( cgiGet( "PARQTDEDIT"), ",", "."));
               AV26HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
               AV29HstCodEntidade = cgiGet( "vHSTCODENTIDADE");
               AV8UsuCodCorr = cgiGet( "vUSUCODCORR");
               A759ParQtdLoca = (short)(context.localUtil.CToN( cgiGet( "PARQTDLOCA"), ",", "."));
               A754ParQtdDocu = (int)(context.localUtil.CToN( cgiGet( "PARQTDDOCU"), ",", "."));
               A760ParQtdPala = (int)(context.localUtil.CToN( cgiGet( "PARQTDPALA"), ",", "."));
               A762ParQtdRemi = (int)(context.localUtil.CToN( cgiGet( "PARQTDREMI"), ",", "."));
               A763ParQtdUsua = (long)(context.localUtil.CToN( cgiGet( "PARQTDUSUA"), ",", "."));
               A756ParQtdEmpr = (long)(context.localUtil.CToN( cgiGet( "PARQTDEMPR"), ",", "."));
               A757ParQtdForn = (int)(context.localUtil.CToN( cgiGet( "PARQTDFORN"), ",", "."));
               A752ParQtdCate = (short)(context.localUtil.CToN( cgiGet( "PARQTDCATE"), ",", "."));
               A747ParNroLayo = (short)(context.localUtil.CToN( cgiGet( "PARNROLAYO"), ",", "."));
               A764ParQtdVias = (short)(context.localUtil.CToN( cgiGet( "PARQTDVIAS"), ",", "."));
               A768ParUltSoli = (int)(context.localUtil.CToN( cgiGet( "PARULTSOLI"), ",", "."));
               A767ParUltPedi = (int)(context.localUtil.CToN( cgiGet( "PARULTPEDI"), ",", "."));
               A765ParTipForm = cgiGet( "PARTIPFORM");
               A716ParCodUnid = (short)(context.localUtil.CToN( cgiGet( "PARCODUNID"), ",", "."));
               A749ParNroUltA = (int)(context.localUtil.CToN( cgiGet( "PARNROULTA"), ",", "."));
               A727ParEtcNroU = (int)(context.localUtil.CToN( cgiGet( "PARETCNROU"), ",", "."));
               A750ParNroVinc = (int)(context.localUtil.CToN( cgiGet( "PARNROVINC"), ",", "."));
               A736ParIndAute = cgiGet( "PARINDAUTE");
               A717ParCodUsua = cgiGet( "PARCODUSUA");
               A751ParQtdAces = (int)(context.localUtil.CToN( cgiGet( "PARQTDACES"), ",", "."));
               A746ParNroEtbS = (int)(context.localUtil.CToN( cgiGet( "PARNROETBS"), ",", "."));
               A758ParQtdLinA = (short)(context.localUtil.CToN( cgiGet( "PARQTDLINA"), ",", "."));
               A1142ParInd8 = cgiGet( "PARIND8");
               n1142ParInd8 = (bool)((string.IsNullOrEmpty(StringUtil.RTrim( A1142ParInd8)) ? true : false));
               A1300ParInd11 = cgiGet( "PARIND11");
               A1301ParNroInfo = (long)(context.localUtil.CToN( cgiGet( "PARNROINFO"), ",", "."));
               // Visible edit controls are read by their internal names rather than fixed keys.
               // Each value is sent back with AssignAttri right after it is set.
               A744ParNomRepo = cgiGet( edtParNomRepo_Internalname);
               AssignAttri("", false, "A744ParNomRepo", A744ParNomRepo);
               A743ParNomCida = cgiGet( edtParNomCida_Internalname);
               AssignAttri("", false, "A743ParNomCida", A743ParNomCida);
               A723ParDesEndE = cgiGet( edtParDesEndE_Internalname);
               AssignAttri("", false, "A723ParDesEndE", A723ParDesEndE);
               A728ParFoneRes = cgiGet( edtParFoneRes_Internalname);
               AssignAttri("", false, "A728ParFoneRes", A728ParFoneRes);
               A745ParNroCRB = cgiGet( edtParNroCRB_Internalname);
               AssignAttri("", false, "A745ParNroCRB", A745ParNroCRB);
               // A checkbox stores "S" only when exactly "S" was posted. Any other value,
               // including an empty one, stores "N", so after these blocks each of the three
               // attributes holds one of those two letters.
               if ( StringUtil.StrCmp(cgiGet( chkParIndSaba_Internalname), "S") == 0 )
               {
                  A741ParIndSaba = "S";
               }
               else
               {
                  A741ParIndSaba = "N";
               }
               AssignAttri("", false, "A741ParIndSaba", A741ParIndSaba);
               if ( StringUtil.StrCmp(cgiGet( chkParIndDomi_Internalname), "S") == 0 )
               {
                  A737ParIndDomi = "S";
               }
               else
               {
                  A737ParIndDomi = "N";
               }
               AssignAttri("", false, "A737ParIndDomi", A737ParIndDomi);
               if ( StringUtil.StrCmp(cgiGet( chkParIndFeri_Internalname), "S") == 0 )
               {
                  A738ParIndFeri = "S";
               }
               else
               {
                  A738ParIndFeri = "N";
               }
               AssignAttri("", false, "A738ParIndFeri", A738ParIndFeri);
               // Numeric edits are checked before use: CToN runs once per bound and once more for
               // the stored value. A value below 0 or above 999 queues the GXM_badnum message
               // against PARQTDDIAR, sets AnyError and wbErr, moves focus to the control and
               // stores 0. For example, 1200 is rejected and shown as "0", while 45 passes and is
               // stored as 45.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParQtdDiaR_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParQtdDiaR_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARQTDDIAR");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdDiaR_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected field still gets a value, 0, which is sent back so the control
                  // shows it. Parsing goes on with the next controls, so several errors can be
                  // queued in one request.
                  A753ParQtdDiaR = 0;
                  AssignAttri("", false, "A753ParQtdDiaR", StringUtil.LTrimStr( (decimal)(A753ParQtdDiaR), 3, 0));
               }
               else
               {
                  // The bounds apply to the decimal before the cast. So 12.5 passes and is stored
                  // as 12 by the truncating cast, while 999.5 fails the upper bound.
                  A753ParQtdDiaR = (short)(context.localUtil.CToN( cgiGet( edtParQtdDiaR_Internalname), ",", "."));
                  AssignAttri("", false, "A753ParQtdDiaR", StringUtil.LTrimStr( (decimal)(A753ParQtdDiaR), 3, 0));
               }
               // For combo boxes the posted value is set both as the control's CurrentValue and on
               // the attribute, keeping the two in step. The value is not checked against the
               // control's options in this method.
               cmbParInd6.CurrentValue = cgiGet( cmbParInd6_Internalname);
               A1140ParInd6 = cgiGet( cmbParInd6_Internalname);
               n1140ParInd6 = false;
               AssignAttri("", false, "A1140ParInd6", A1140ParInd6);
               // The null flag is cleared and then recomputed, so it is true only when the
               // selected value is empty or blank after RTrim.
               n1140ParInd6 = (bool)((string.IsNullOrEmpty(StringUtil.RTrim( A1140ParInd6)) ? true : false));
               cmbParTipVeri.CurrentValue = cgiGet( cmbParTipVeri_Internalname);
               A766ParTipVeri = cgiGet( cmbParTipVeri_Internalname);
               AssignAttri("", false, "A766ParTipVeri", A766ParTipVeri);
               // The two-digit fields accept 0 to 99 and are sent back with a width of 2. For
               // example, 100 fails the check and is stored as 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParEmpIniP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParEmpIniP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PAREMPINIP");
                  AnyError = 1;
                  GX_FocusControl = edtParEmpIniP_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A726ParEmpIniP = 0;
                  AssignAttri("", false, "A726ParEmpIniP", StringUtil.LTrimStr( (decimal)(A726ParEmpIniP), 2, 0));
               }
               else
               {
                  A726ParEmpIniP = (short)(context.localUtil.CToN( cgiGet( edtParEmpIniP_Internalname), ",", "."));
                  AssignAttri("", false, "A726ParEmpIniP", StringUtil.LTrimStr( (decimal)(A726ParEmpIniP), 2, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtParEmpFimP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParEmpFimP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PAREMPFIMP");
                  AnyError = 1;
                  GX_FocusControl = edtParEmpFimP_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A725ParEmpFimP = 0;
                  AssignAttri("", false, "A725ParEmpFimP", StringUtil.LTrimStr( (decimal)(A725ParEmpFimP), 2, 0));
               }
               else
               {
                  A725ParEmpFimP = (short)(context.localUtil.CToN( cgiGet( edtParEmpFimP_Internalname), ",", "."));
                  AssignAttri("", false, "A725ParEmpFimP", StringUtil.LTrimStr( (decimal)(A725ParEmpFimP), 2, 0));
               }
               // These combo boxes follow the same pattern as the ones above, but no null flag is
               // kept for them.
               cmbParInd4.CurrentValue = cgiGet( cmbParInd4_Internalname);
               A734ParInd4 = cgiGet( cmbParInd4_Internalname);
               AssignAttri("", false, "A734ParInd4", A734ParInd4);
               cmbParIndUsbC.CurrentValue = cgiGet( cmbParIndUsbC_Internalname);
               A742ParIndUsbC = cgiGet( cmbParIndUsbC_Internalname);
               AssignAttri("", false, "A742ParIndUsbC", A742ParIndUsbC);
               cmbParIndNume.CurrentValue = cgiGet( cmbParIndNume_Internalname);
               A740ParIndNume = cgiGet( cmbParIndNume_Internalname);
               AssignAttri("", false, "A740ParIndNume", A740ParIndNume);
               // The upper bound is the largest 14-digit number, matching the width of 14 used by
               // LTrimStr, and the value is held in a long. A 15-digit entry such as
               // 100000000000000 is rejected.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParNroLeit_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParNroLeit_Internalname), ",", ".") > Convert.ToDecimal( 99999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARNROLEIT");
                  AnyError = 1;
                  GX_FocusControl = edtParNroLeit_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A748ParNroLeit = 0;
                  AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0));
               }
               else
               {
                  A748ParNroLeit = (long)(context.localUtil.CToN( cgiGet( edtParNroLeit_Internalname), ",", "."));
                  AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtParFotIniP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParFotIniP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARFOTINIP");
                  AnyError = 1;
                  GX_FocusControl = edtParFotIniP_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A730ParFotIniP = 0;
                  AssignAttri("", false, "A730ParFotIniP", StringUtil.LTrimStr( (decimal)(A730ParFotIniP), 2, 0));
               }
               else
               {
                  A730ParFotIniP = (short)(context.localUtil.CToN( cgiGet( edtParFotIniP_Internalname), ",", "."));
                  AssignAttri("", false, "A730ParFotIniP", StringUtil.LTrimStr( (decimal)(A730ParFotIniP), 2, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtParFotFimP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParFotFimP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARFOTFIMP");
                  AnyError = 1;
                  GX_FocusControl = edtParFotFimP_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A729ParFotFimP = 0;
                  AssignAttri("", false, "A729ParFotFimP", StringUtil.LTrimStr( (decimal)(A729ParFotFimP), 2, 0));
               }
               else
               {
                  A729ParFotFimP = (short)(context.localUtil.CToN( cgiGet( edtParFotFimP_Internalname), ",", "."));
                  AssignAttri("", false, "A729ParFotFimP", StringUtil.LTrimStr( (decimal)(A729ParFotFimP), 2, 0));
               }
               // Height and width accept 0 to 9999, four digits, which also fits the short each is
               // cast to.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParValAltu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParValAltu_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARVALALTU");
                  AnyError = 1;
                  GX_FocusControl = edtParValAltu_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A769ParValAltu = 0;
                  AssignAttri("", false, "A769ParValAltu", StringUtil.LTrimStr( (decimal)(A769ParValAltu), 4, 0));
               }
               else
               {
                  A769ParValAltu = (short)(context.localUtil.CToN( cgiGet( edtParValAltu_Internalname), ",", "."));
                  AssignAttri("", false, "A769ParValAltu", StringUtil.LTrimStr( (decimal)(A769ParValAltu), 4, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtParValLarg_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParValLarg_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARVALLARG");
                  AnyError = 1;
                  GX_FocusControl = edtParValLarg_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A770ParValLarg = 0;
                  AssignAttri("", false, "A770ParValLarg", StringUtil.LTrimStr( (decimal)(A770ParValLarg), 4, 0));
               }
               else
               {
                  A770ParValLarg = (short)(context.localUtil.CToN( cgiGet( edtParValLarg_Internalname), ",", "."));
                  AssignAttri("", false, "A770ParValLarg", StringUtil.LTrimStr( (decimal)(A770ParValLarg), 4, 0));
               }
               cmbParInd9.CurrentValue = cgiGet( cmbParInd9_Internalname);
               A1299ParInd9 = cgiGet( cmbParInd9_Internalname);
               AssignAttri("", false, "A1299ParInd9", A1299ParInd9);
               // For the nullable codes the null flag is set to false in both branches and
               // recomputed after the if. A rejected entry, stored as 0, therefore ends with its
               // flag true.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParCodTran_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParCodTran_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARCODTRAN");
                  AnyError = 1;
                  GX_FocusControl = edtParCodTran_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1138ParCodTran = 0;
                  n1138ParCodTran = false;
                  AssignAttri("", false, "A1138ParCodTran", StringUtil.LTrimStr( (decimal)(A1138ParCodTran), 3, 0));
               }
               else
               {
                  A1138ParCodTran = (short)(context.localUtil.CToN( cgiGet( edtParCodTran_Internalname), ",", "."));
                  n1138ParCodTran = false;
                  AssignAttri("", false, "A1138ParCodTran", StringUtil.LTrimStr( (decimal)(A1138ParCodTran), 3, 0));
               }
               // A value of 0 is treated as null: 0 gives true and 5 gives false. The same rule is
               // applied to the other nullable numbers below.
               n1138ParCodTran = (bool)((0==A1138ParCodTran) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtParCodEmpr_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParCodEmpr_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARCODEMPR");
                  AnyError = 1;
                  GX_FocusControl = edtParCodEmpr_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1139ParCodEmpr = 0;
                  n1139ParCodEmpr = false;
                  AssignAttri("", false, "A1139ParCodEmpr", StringUtil.LTrimStr( (decimal)(A1139ParCodEmpr), 3, 0));
               }
               else
               {
                  A1139ParCodEmpr = (short)(context.localUtil.CToN( cgiGet( edtParCodEmpr_Internalname), ",", "."));
                  n1139ParCodEmpr = false;
                  AssignAttri("", false, "A1139ParCodEmpr", StringUtil.LTrimStr( (decimal)(A1139ParCodEmpr), 3, 0));
               }
               n1139ParCodEmpr = (bool)((0==A1139ParCodEmpr) ? true : false);
               cmbParInd7.CurrentValue = cgiGet( cmbParInd7_Internalname);
               A1141ParInd7 = cgiGet( cmbParInd7_Internalname);
               n1141ParInd7 = false;
               AssignAttri("", false, "A1141ParInd7", A1141ParInd7);
               n1141ParInd7 = (bool)((string.IsNullOrEmpty(StringUtil.RTrim( A1141ParInd7)) ? true : false));
               // Values from these edit and radio controls are stored as posted, with no length or
               // value check in this method.
               A771ParValSenh = cgiGet( edtParValSenh_Internalname);
               AssignAttri("", false, "A771ParValSenh", A771ParValSenh);
               A1298ParInd10 = cgiGet( radParInd10_Internalname);
               AssignAttri("", false, "A1298ParInd10", A1298ParInd10);
               A733ParInd3 = cgiGet( radParInd3_Internalname);
               AssignAttri("", false, "A733ParInd3", A733ParInd3);
               A731ParInd1 = cgiGet( radParInd1_Internalname);
               AssignAttri("", false, "A731ParInd1", A731ParInd1);
               // Values read into AV variables here are form state only. None of them enters the
               // hash string built below.
               AV25IndConsultaManutencao = cgiGet( radavIndconsultamanutencao_Internalname);
               AssignAttri("", false, "AV25IndConsultaManutencao", AV25IndConsultaManutencao);
               cmbParInd5.CurrentValue = cgiGet( cmbParInd5_Internalname);
               A735ParInd5 = cgiGet( cmbParInd5_Internalname);
               AssignAttri("", false, "A735ParInd5", A735ParInd5);
               A739ParIndLogi = cgiGet( radParIndLogi_Internalname);
               AssignAttri("", false, "A739ParIndLogi", A739ParIndLogi);
               cmbavPartipselecaounidadeconsulta.CurrentValue = cgiGet( cmbavPartipselecaounidadeconsulta_Internalname);
               AV32ParTipSelecaoUnidadeConsulta = cgiGet( cmbavPartipselecaounidadeconsulta_Internalname);
               AssignAttri("", false, "AV32ParTipSelecaoUnidadeConsulta", AV32ParTipSelecaoUnidadeConsulta);
               // The range is 0 to 9999, with a width of 4. Unlike the codes above, this field
               // keeps no null flag, so 0 is stored as a plain value.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParQtdPeri_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParQtdPeri_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARQTDPERI");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdPeri_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A761ParQtdPeri = 0;
                  AssignAttri("", false, "A761ParQtdPeri", StringUtil.LTrimStr( (decimal)(A761ParQtdPeri), 4, 0));
               }
               else
               {
                  A761ParQtdPeri = (short)(context.localUtil.CToN( cgiGet( edtParQtdPeri_Internalname), ",", "."));
                  AssignAttri("", false, "A761ParQtdPeri", StringUtil.LTrimStr( (decimal)(A761ParQtdPeri), 4, 0));
               }
               // The range is 0 to 999, with a width of 3. The null flag is recomputed after the
               // if, so an entry of 0 or a rejected entry ends with it true.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParQtdMinu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParQtdMinu_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARQTDMINU");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdMinu_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1132ParQtdMinu = 0;
                  n1132ParQtdMinu = false;
                  AssignAttri("", false, "A1132ParQtdMinu", StringUtil.LTrimStr( (decimal)(A1132ParQtdMinu), 3, 0));
               }
               else
               {
                  A1132ParQtdMinu = (short)(context.localUtil.CToN( cgiGet( edtParQtdMinu_Internalname), ",", "."));
                  n1132ParQtdMinu = false;
                  AssignAttri("", false, "A1132ParQtdMinu", StringUtil.LTrimStr( (decimal)(A1132ParQtdMinu), 3, 0));
               }
               n1132ParQtdMinu = (bool)((0==A1132ParQtdMinu) ? true : false);
               A732ParInd2 = cgiGet( edtParInd2_Internalname);
               AssignAttri("", false, "A732ParInd2", A732ParInd2);
               // This variable comes from a visible edit control but, like the other AV values, is
               // left out of the hash.
               AV42ScrCodDDDPadrao = cgiGet( edtavScrcoddddpadrao_Internalname);
               AssignAttri("", false, "AV42ScrCodDDDPadrao", AV42ScrCodDDDPadrao);
               // The date is parsed with CToD and sent back formatted with the 99/99/9999 picture.
               // The same formatting is reused for its hash entry.
               A718ParDatInic = context.localUtil.CToD( cgiGet( edtParDatInic_Internalname), 2);
               AssignAttri("", false, "A718ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
               // The key is parsed with no range check and sent back formatted with a width of 1;
               // for example, 1 is shown as "1".
               A3ParCod = (short)(context.localUtil.CToN( cgiGet( edtParCod_Internalname), ",", "."));
               AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
               // The hash key is obtained by decrypting the GX_SESSION_ID cookie with the server
               // key. The comparison below therefore depends on that cookie being present in the
               // request.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               // A fixed salt entry is added first, then one entry for each protected attribute,
               // each formatted to text with its picture. The string built from all entries is
               // what is compared with the posted hash, so changing a key name, a picture or the
               // set of entries changes the compared text.
               forbiddenHiddens.Add("hshsalt", "hshTImt032");
               // The date edit is parsed again here, so the hashed date is the control's value
               // read just before hashing.
               A718ParDatInic = context.localUtil.CToD( cgiGet( edtParDatInic_Internalname), 2);
               AssignAttri("", false, "A718ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
               forbiddenHiddens.Add("ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
               forbiddenHiddens.Add("ParQtdEdit", context.localUtil.Format( (decimal)(A755ParQtdEdit), "ZZZZ9"));
               forbiddenHiddens.Add("ParQtdLoca", context.localUtil.Format( (decimal)(A759ParQtdLoca), "ZZ9"));
               forbiddenHiddens.Add("ParQtdDocu", context.localUtil.Format( (decimal)(A754ParQtdDocu), "ZZZZZ9"));
               forbiddenHiddens.Add("ParQtdPala", context.localUtil.Format( (decimal)(A760ParQtdPala), "ZZZZZ9"));
               forbiddenHiddens.Add("ParQtdRemi", context.localUtil.Format( (decimal)(A762ParQtdRemi), "ZZZZZ9"));
               forbiddenHiddens.Add("ParQtdUsua", context.localUtil.Format( (decimal)(A763ParQtdUsua), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("ParQtdEmpr", context.localUtil.Format( (decimal)(A756ParQtdEmpr), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("ParQtdForn", context.localUtil.Format( (decimal)(A757ParQtdForn), "ZZZZZ9"));
               forbiddenHiddens.Add("ParQtdCate", context.localUtil.Format( (decimal)(A752ParQtdCate), "ZZ9"));
               forbiddenHiddens.Add("ParNroLayo", context.localUtil.Format( (decimal)(A747ParNroLayo), "ZZ9"));
               forbiddenHiddens.Add("ParQtdVias", context.localUtil.Format( (decimal)(A764ParQtdVias), "Z9"));
               forbiddenHiddens.Add("ParUltSoli", context.localUtil.Format( (decimal)(A768ParUltSoli), "ZZZZZ9"));
               forbiddenHiddens.Add("ParUltPedi", context.localUtil.Format( (decimal)(A767ParUltPedi), "ZZZZZ9"));
               forbiddenHiddens.Add("ParTipForm", StringUtil.RTrim( context.localUtil.Format( A765ParTipForm, "@!")));
               forbiddenHiddens.Add("ParCodUnid", context.localUtil.Format( (decimal)(A716ParCodUnid), "ZZ9"));
               forbiddenHiddens.Add("ParNroUltA", context.localUtil.Format( (decimal)(A749ParNroUltA), "ZZZZ9"));
               forbiddenHiddens.Add("ParEtcNroU", context.localUtil.Format( (decimal)(A727ParEtcNroU), "ZZZZZZZ9"));
               // Text values are right-trimmed after formatting, so "AB  " and "AB" produce the
               // same entry.
               forbiddenHiddens.Add("ParCampo1L", StringUtil.RTrim( context.localUtil.Format( A715ParCampo1L, "")));
               forbiddenHiddens.Add("ParNroVinc", context.localUtil.Format( (decimal)(A750ParNroVinc), "ZZZZZZZ9"));
               forbiddenHiddens.Add("ParIndAute", StringUtil.RTrim( context.localUtil.Format( A736ParIndAute, "")));
               forbiddenHiddens.Add("ParCodUsua", StringUtil.RTrim( context.localUtil.Format( A717ParCodUsua, "")));
               forbiddenHiddens.Add("ParQtdAces", context.localUtil.Format( (decimal)(A751ParQtdAces), "ZZZZZZZZ9"));
               forbiddenHiddens.Add("ParNroEtbS", context.localUtil.Format( (decimal)(A746ParNroEtbS), "ZZZZZZZZ9"));
               forbiddenHiddens.Add("ParQtdLinA", context.localUtil.Format( (decimal)(A758ParQtdLinA), "Z9"));
               forbiddenHiddens.Add("ParInd8", StringUtil.RTrim( context.localUtil.Format( A1142ParInd8, "")));
               forbiddenHiddens.Add("ParInd11", StringUtil.RTrim( context.localUtil.Format( A1300ParInd11, "")));
               forbiddenHiddens.Add("ParNroInfo", context.localUtil.Format( (decimal)(A1301ParNroInfo), "ZZZZZZZZZ9"));
               // The posted hsh value is checked against the entries' string using the session
               // key. Editing any protected hidden value, or posting a missing or different hash,
               // makes the check fail.
               hsh = cgiGet( "hsh");
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On failure the full set of entries is logged as JSON and the response gets
                  // status 403 with a short HTML body. GxWebError and AnyError are set before
                  // returning, so standaloneNotModal does not run.
                  GXUtil.WriteLogError("timt032:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // On POST, standaloneNotModal runs only after every value has been read and the
               // hash check has passed.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request standaloneNotModal runs before any key is read, the reverse
               // of the POST path, where it runs last.
               standaloneNotModal( ) ;
               // When the first web parameter is exactly "viewer", the record is opened in display
               // mode. Otherwise the lookup runs with the current key and mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The key comes from the next request parameter through NumberUtil.Val, with a
                  // period as the decimal separator, and is cast to short.
                  A3ParCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
                  getEqualNoModal( ) ;
                  // If the form is in insert mode after the lookup, the key is forced to 1 before
                  // display mode is set again.
                  if ( IsIns( )  )
                  {
                     A3ParCod = 1;
                     AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
                  }
                  // Mode is set to DSP a second time because the lookup and the insert branch run
                  // between the two assignments. This keeps the viewer in display mode whatever
                  // they left in Gx_mode, and the standard buttons are then disabled for display.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Outside the viewer, Gx_mode is not forced: the record is looked up and
                  // standaloneModal runs with whatever mode is current.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }
   }
}
