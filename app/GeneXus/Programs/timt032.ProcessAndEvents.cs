/*
 * Handles one record of a parameter table on a web form. Process reads the posted event name and
 * routes it to the start routine E163V2, the two button routines E173V2 and E183V2, or the
 * standard enter, get and screen-load handlers. E163V2 cuts display values out of the packed text
 * returned by pgsp074. ZM3V3 copies a snapshot of the record's A fields into the matching Z
 * fields, taken either from the fetched T003V3 row or from the current values. standaloneNotModal
 * and standaloneModal set which controls are enabled and linked for the current mode (Gx_mode,
 * IsIns, IsDsp). AfterTrn re-runs them once a transaction has ended.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Drawing.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class timt032 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only POST requests are routed; any other method leaves the page untouched. The event name
      /// carries a one-letter type prefix, and "E" events also end with a dot.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid and row ids are read along with the name, but this routine routes on the
            // name alone.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the type letter. For example, "EENTER." becomes type "E" and name
               // "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" fall through with nothing done and wbHandled left unset.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing dot, so "ENTER." becomes "ENTER" before the name
                        // comparisons. An "E" event without the dot matches no branch.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before each of the three user routines, but not
                           // before the standard ENTER, GET and LSCR handlers.
                           dynload_actions( ) ;
                           E163V2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'TESTAR E-MAIL'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E173V2 ();
                           // Only the two button events set nKeyPressed to 3. START and the
                           // standard events leave it unchanged.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'TESTEIMPRESSAO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E183V2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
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
                           /* Execute user event: AfterKeyLoadScreen */
                           AfterKeyLoadScreen ();
                        }
                     }
                     else
                     {
                     }
                  }
                  // Every event whose type is not "M" is marked handled, even one whose name
                  // matched no branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// trnEnded acts as a one-shot flag. It is cleared first, so later calls do nothing until a
      /// new transaction ends.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll3V3( ) ;
               // The standalone rules run a second time after InitAll3V3, so the values they
               // assign are set again on the cleared record, including the key forced to 1 in
               // insert mode.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         // Returns an empty string rather than a description of the form.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // No content info is provided for this form.
         return null;
      }

      protected void disable_std_buttons( )
      {
         // Pushes the current Enabled state of three controls to the client without changing it.
         // LTrimStr with length 5 and 0 decimals sends it as a plain integer string, such as 0
         // becoming "0".
         AssignProp("", false, radavIndconsultamanutencao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radavIndconsultamanutencao.Enabled), 5, 0), true);
         AssignProp("", false, cmbavPartipselecaounidadeconsulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPartipselecaounidadeconsulta.Enabled), 5, 0), true);
         AssignProp("", false, edtavScrcoddddpadrao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrcoddddpadrao_Enabled), 5, 0), true);
      }

      protected void disable_std_buttons_dsp( )
      {
         // The refresh button is hidden in every case, while button 6 is hidden only in display
         // mode. Attribute inputs are then disabled by DisableAttributes3V3.
         bttCabecalhoaplicacao_refresh_Visible = 0;
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         if ( IsDsp() )
         {
            bttButton6_Visible = 0;
            AssignProp("", false, bttButton6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton6_Visible), 5, 0), true);
         }
         DisableAttributes3V3( ) ;
      }

      protected void set_caption( )
      {
         // A message is added only on a confirmed submit that has no errors. Delete mode gets the
         // delete-confirmation text, and every other mode gets the must-confirm text.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption3V0( )
      {
      }

      /// <summary>
      /// Runs on the START event. It gets the user value from the access check on "DIR0001", then
      /// loads the packed text from pgsp074 and slices it by fixed positions into separate screen
      /// variables.
      /// </summary>
      protected void E163V2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute( "DIR0001", out  AV8UsuCodCorr) ;
         AssignAttri("", false, "AV8UsuCodCorr", AV8UsuCodCorr);
         new pgsp074(context ).execute( ref  AV24ParCampo1Livre) ;
         AssignAttri("", false, "AV24ParCampo1Livre", AV24ParCampo1Livre);
         // The author field codes are set to fixed markers here and not read from stored data.
         AV10CodCampoAutor = "XXX";
         AssignAttri("", false, "AV10CodCampoAutor", AV10CodCampoAutor);
         AV11Cod1SubcampoAutor = "Y";
         AssignAttri("", false, "AV11Cod1SubcampoAutor", AV11Cod1SubcampoAutor);
         AV12Cod2SubcampoAutor = "Z";
         AssignAttri("", false, "AV12Cod2SubcampoAutor", AV12Cod2SubcampoAutor);
         AV13IndEstatAtivada = "S";
         AssignAttri("", false, "AV13IndEstatAtivada", AV13IndEstatAtivada);
         // The slices run back to back: one character at 6, four at 7, four at 11, two at 15 and
         // one at 17. A width slice of "0120" gives 120 once Val parses it with "." as the decimal
         // separator and the result is cast to short.
         AV14IndEstatAtivadaAnt = StringUtil.Substring( AV24ParCampo1Livre, 6, 1);
         AssignAttri("", false, "AV14IndEstatAtivadaAnt", AV14IndEstatAtivadaAnt);
         AV17LarguraFoto = (short)(NumberUtil.Val( StringUtil.Substring( AV24ParCampo1Livre, 7, 4), "."));
         // LTrimStr with length 4 and 0 decimals sends the number to the client as an integer
         // string, matching the four-character slice it came from.
         AssignAttri("", false, "AV17LarguraFoto", StringUtil.LTrimStr( (decimal)(AV17LarguraFoto), 4, 0));
         AV18AlturaFoto = (short)(NumberUtil.Val( StringUtil.Substring( AV24ParCampo1Livre, 11, 4), "."));
         AssignAttri("", false, "AV18AlturaFoto", StringUtil.LTrimStr( (decimal)(AV18AlturaFoto), 4, 0));
         AV19ParNroComprovGvlLayout = (short)(NumberUtil.Val( StringUtil.Substring( AV24ParCampo1Livre, 15, 2), "."));
         AssignAttri("", false, "AV19ParNroComprovGvlLayout", StringUtil.LTrimStr( (decimal)(AV19ParNroComprovGvlLayout), 2, 0));
         AV25IndConsultaManutencao = StringUtil.Substring( AV24ParCampo1Livre, 17, 1);
         AssignAttri("", false, "AV25IndConsultaManutencao", AV25IndConsultaManutencao);
         if ( ! ( ( StringUtil.StrCmp(AV13IndEstatAtivada, "S") == 0 ) || ( StringUtil.StrCmp(AV13IndEstatAtivada, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Indicador para estatística deve ser Sim ou Não");
         }
         // GXt_char1 serves as a temporary because the procedure returns its result through an out
         // parameter.
         GXt_char1 = AV32ParTipSelecaoUnidadeConsulta;
         new retornapartipselecaounidadeconsulta(context ).execute( out  GXt_char1) ;
         AV32ParTipSelecaoUnidadeConsulta = GXt_char1;
         AssignAttri("", false, "AV32ParTipSelecaoUnidadeConsulta", AV32ParTipSelecaoUnidadeConsulta);
         /* Object Property */
         if ( true )
         {
            // The key and start-date inputs are hidden no matter the mode, since the guarding
            // condition is the constant true.
            edtParDatInic_Visible = 0;
            AssignProp("", false, edtParDatInic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParDatInic_Visible), 5, 0), true);
            edtParCod_Visible = 0;
            AssignProp("", false, edtParCod_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParCod_Visible), 5, 0), true);
         }
         AV26HstTipEntidade = "S";
         AssignAttri("", false, "AV26HstTipEntidade", AV26HstTipEntidade);
         // Each hidden-field value is also written as a signed token built from its formatted,
         // right-trimmed text, so a later post can be checked against it. Changing how the value
         // is formatted here also changes the token.
         GxWebStd.gx_hidden_field( context, "gxhash_vHSTTIPENTIDADE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26HstTipEntidade, "")), context));
         AV29HstCodEntidade = "";
         AssignAttri("", false, "AV29HstCodEntidade", AV29HstCodEntidade);
         GxWebStd.gx_hidden_field( context, "gxhash_vHSTCODENTIDADE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29HstCodEntidade, "")), context));
      }

      /// <summary>
      /// Opens habw092.aspx in a popup with five comma-separated, URL-encoded parameters: document
      /// 0, sequence 0, an empty code, the fixed subject and the literal "TESTE###".
      /// </summary>
      protected void E173V2( )
      {
         /* 'Testar e-Mail' Routine */
         AV20DesAssunto = "MultiAcervo: Teste de envio de e-mail";
         AV21DocNro = 0;
         AV22ResNroSeq = 0;
         AV23UsbCod = "";
         AssignAttri("", false, "AV23UsbCod", AV23UsbCod);
         // The name array pairs each parameter with the variable it maps to, in order. The fifth
         // parameter is a literal and gets an empty name.
         context.PopUp(formatLink("habw092.aspx") + "?" + UrlEncode("" +AV21DocNro) + "," + UrlEncode("" +AV22ResNroSeq) + "," + UrlEncode(StringUtil.RTrim(AV23UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV20DesAssunto)) + "," + UrlEncode(StringUtil.RTrim("TESTE###")), new Object[] {"AV21DocNro","AV22ResNroSeq","AV23UsbCod","AV20DesAssunto",""});
      }

      protected void E183V2( )
      {
         /* 'Testeimpressao' Routine */
         CallWebObject(formatLink("atesteimpressao.aspx") );
         context.wjLocDisableFrm = 2;
      }

      /// <summary>
      /// GX_JID picks where the snapshot comes from. For 19 or 0 outside insert mode, it is taken
      /// from the first row of the T003V3 result. For 19 or 0 in insert mode, and for -19, it is
      /// taken from the current A fields. Any other value changes nothing.
      /// </summary>
      protected void ZM3V3( short GX_JID )
      {
         if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( )  )
            {
               // Reads element 0 of each T003V3 array, so that row must already be fetched before
               // this runs.
               Z761ParQtdPeri = T003V3_A761ParQtdPeri[0];
               Z755ParQtdEdit = T003V3_A755ParQtdEdit[0];
               Z759ParQtdLoca = T003V3_A759ParQtdLoca[0];
               Z754ParQtdDocu = T003V3_A754ParQtdDocu[0];
               Z760ParQtdPala = T003V3_A760ParQtdPala[0];
               Z762ParQtdRemi = T003V3_A762ParQtdRemi[0];
               Z763ParQtdUsua = T003V3_A763ParQtdUsua[0];
               Z756ParQtdEmpr = T003V3_A756ParQtdEmpr[0];
               Z742ParIndUsbC = T003V3_A742ParIndUsbC[0];
               Z757ParQtdForn = T003V3_A757ParQtdForn[0];
               Z752ParQtdCate = T003V3_A752ParQtdCate[0];
               Z747ParNroLayo = T003V3_A747ParNroLayo[0];
               Z764ParQtdVias = T003V3_A764ParQtdVias[0];
               Z753ParQtdDiaR = T003V3_A753ParQtdDiaR[0];
               Z741ParIndSaba = T003V3_A741ParIndSaba[0];
               Z737ParIndDomi = T003V3_A737ParIndDomi[0];
               Z738ParIndFeri = T003V3_A738ParIndFeri[0];
               Z726ParEmpIniP = T003V3_A726ParEmpIniP[0];
               Z725ParEmpFimP = T003V3_A725ParEmpFimP[0];
               Z730ParFotIniP = T003V3_A730ParFotIniP[0];
               Z729ParFotFimP = T003V3_A729ParFotFimP[0];
               Z743ParNomCida = T003V3_A743ParNomCida[0];
               Z744ParNomRepo = T003V3_A744ParNomRepo[0];
               Z768ParUltSoli = T003V3_A768ParUltSoli[0];
               Z767ParUltPedi = T003V3_A767ParUltPedi[0];
               Z765ParTipForm = T003V3_A765ParTipForm[0];
               Z716ParCodUnid = T003V3_A716ParCodUnid[0];
               Z749ParNroUltA = T003V3_A749ParNroUltA[0];
               Z727ParEtcNroU = T003V3_A727ParEtcNroU[0];
               Z715ParCampo1L = T003V3_A715ParCampo1L[0];
               Z769ParValAltu = T003V3_A769ParValAltu[0];
               Z770ParValLarg = T003V3_A770ParValLarg[0];
               Z750ParNroVinc = T003V3_A750ParNroVinc[0];
               Z745ParNroCRB = T003V3_A745ParNroCRB[0];
               Z723ParDesEndE = T003V3_A723ParDesEndE[0];
               Z736ParIndAute = T003V3_A736ParIndAute[0];
               Z717ParCodUsua = T003V3_A717ParCodUsua[0];
               Z771ParValSenh = T003V3_A771ParValSenh[0];
               Z728ParFoneRes = T003V3_A728ParFoneRes[0];
               Z739ParIndLogi = T003V3_A739ParIndLogi[0];
               Z731ParInd1 = T003V3_A731ParInd1[0];
               Z732ParInd2 = T003V3_A732ParInd2[0];
               Z733ParInd3 = T003V3_A733ParInd3[0];
               Z751ParQtdAces = T003V3_A751ParQtdAces[0];
               Z748ParNroLeit = T003V3_A748ParNroLeit[0];
               Z766ParTipVeri = T003V3_A766ParTipVeri[0];
               Z734ParInd4 = T003V3_A734ParInd4[0];
               Z735ParInd5 = T003V3_A735ParInd5[0];
               Z740ParIndNume = T003V3_A740ParIndNume[0];
               Z718ParDatInic = T003V3_A718ParDatInic[0];
               Z746ParNroEtbS = T003V3_A746ParNroEtbS[0];
               Z758ParQtdLinA = T003V3_A758ParQtdLinA[0];
               Z1132ParQtdMinu = T003V3_A1132ParQtdMinu[0];
               Z1138ParCodTran = T003V3_A1138ParCodTran[0];
               Z1139ParCodEmpr = T003V3_A1139ParCodEmpr[0];
               Z1140ParInd6 = T003V3_A1140ParInd6[0];
               Z1141ParInd7 = T003V3_A1141ParInd7[0];
               Z1142ParInd8 = T003V3_A1142ParInd8[0];
               Z1298ParInd10 = T003V3_A1298ParInd10[0];
               Z1299ParInd9 = T003V3_A1299ParInd9[0];
               Z1300ParInd11 = T003V3_A1300ParInd11[0];
               Z1301ParNroInfo = T003V3_A1301ParNroInfo[0];
            }
            else
            {
               // In insert mode there is no stored row, so the Z fields copy the A fields as they
               // are.
               Z761ParQtdPeri = A761ParQtdPeri;
               Z755ParQtdEdit = A755ParQtdEdit;
               Z759ParQtdLoca = A759ParQtdLoca;
               Z754ParQtdDocu = A754ParQtdDocu;
               Z760ParQtdPala = A760ParQtdPala;
               Z762ParQtdRemi = A762ParQtdRemi;
               Z763ParQtdUsua = A763ParQtdUsua;
               Z756ParQtdEmpr = A756ParQtdEmpr;
               Z742ParIndUsbC = A742ParIndUsbC;
               Z757ParQtdForn = A757ParQtdForn;
               Z752ParQtdCate = A752ParQtdCate;
               Z747ParNroLayo = A747ParNroLayo;
               Z764ParQtdVias = A764ParQtdVias;
               Z753ParQtdDiaR = A753ParQtdDiaR;
               Z741ParIndSaba = A741ParIndSaba;
               Z737ParIndDomi = A737ParIndDomi;
               Z738ParIndFeri = A738ParIndFeri;
               Z726ParEmpIniP = A726ParEmpIniP;
               Z725ParEmpFimP = A725ParEmpFimP;
               Z730ParFotIniP = A730ParFotIniP;
               Z729ParFotFimP = A729ParFotFimP;
               Z743ParNomCida = A743ParNomCida;
               Z744ParNomRepo = A744ParNomRepo;
               Z768ParUltSoli = A768ParUltSoli;
               Z767ParUltPedi = A767ParUltPedi;
               Z765ParTipForm = A765ParTipForm;
               Z716ParCodUnid = A716ParCodUnid;
               Z749ParNroUltA = A749ParNroUltA;
               Z727ParEtcNroU = A727ParEtcNroU;
               Z715ParCampo1L = A715ParCampo1L;
               Z769ParValAltu = A769ParValAltu;
               Z770ParValLarg = A770ParValLarg;
               Z750ParNroVinc = A750ParNroVinc;
               Z745ParNroCRB = A745ParNroCRB;
               Z723ParDesEndE = A723ParDesEndE;
               Z736ParIndAute = A736ParIndAute;
               Z717ParCodUsua = A717ParCodUsua;
               Z771ParValSenh = A771ParValSenh;
               Z728ParFoneRes = A728ParFoneRes;
               Z739ParIndLogi = A739ParIndLogi;
               Z731ParInd1 = A731ParInd1;
               Z732ParInd2 = A732ParInd2;
               Z733ParInd3 = A733ParInd3;
               Z751ParQtdAces = A751ParQtdAces;
               Z748ParNroLeit = A748ParNroLeit;
               Z766ParTipVeri = A766ParTipVeri;
               Z734ParInd4 = A734ParInd4;
               Z735ParInd5 = A735ParInd5;
               Z740ParIndNume = A740ParIndNume;
               Z718ParDatInic = A718ParDatInic;
               Z746ParNroEtbS = A746ParNroEtbS;
               Z758ParQtdLinA = A758ParQtdLinA;
               Z1132ParQtdMinu = A1132ParQtdMinu;
               Z1138ParCodTran = A1138ParCodTran;
               Z1139ParCodEmpr = A1139ParCodEmpr;
               Z1140ParInd6 = A1140ParInd6;
               Z1141ParInd7 = A1141ParInd7;
               Z1142ParInd8 = A1142ParInd8;
               Z1298ParInd10 = A1298ParInd10;
               Z1299ParInd9 = A1299ParInd9;
               Z1300ParInd11 = A1300ParInd11;
               Z1301ParNroInfo = A1301ParNroInfo;
            }
         }
         if ( GX_JID == -19 )
         {
            // Only this branch copies the key field A3ParCod into Z3ParCod. The other branches
            // leave Z3ParCod as it was.
            Z3ParCod = A3ParCod;
            Z761ParQtdPeri = A761ParQtdPeri;
            Z755ParQtdEdit = A755ParQtdEdit;
            Z759ParQtdLoca = A759ParQtdLoca;
            Z754ParQtdDocu = A754ParQtdDocu;
            Z760ParQtdPala = A760ParQtdPala;
            Z762ParQtdRemi = A762ParQtdRemi;
            Z763ParQtdUsua = A763ParQtdUsua;
            Z756ParQtdEmpr = A756ParQtdEmpr;
            Z742ParIndUsbC = A742ParIndUsbC;
            Z757ParQtdForn = A757ParQtdForn;
            Z752ParQtdCate = A752ParQtdCate;
            Z747ParNroLayo = A747ParNroLayo;
            Z764ParQtdVias = A764ParQtdVias;
            Z753ParQtdDiaR = A753ParQtdDiaR;
            Z741ParIndSaba = A741ParIndSaba;
            Z737ParIndDomi = A737ParIndDomi;
            Z738ParIndFeri = A738ParIndFeri;
            Z726ParEmpIniP = A726ParEmpIniP;
            Z725ParEmpFimP = A725ParEmpFimP;
            Z730ParFotIniP = A730ParFotIniP;
            Z729ParFotFimP = A729ParFotFimP;
            Z743ParNomCida = A743ParNomCida;
            Z744ParNomRepo = A744ParNomRepo;
            Z768ParUltSoli = A768ParUltSoli;
            Z767ParUltPedi = A767ParUltPedi;
            Z765ParTipForm = A765ParTipForm;
            Z716ParCodUnid = A716ParCodUnid;
            Z749ParNroUltA = A749ParNroUltA;
            Z727ParEtcNroU = A727ParEtcNroU;
            Z715ParCampo1L = A715ParCampo1L;
            Z769ParValAltu = A769ParValAltu;
            Z770ParValLarg = A770ParValLarg;
            Z750ParNroVinc = A750ParNroVinc;
            Z745ParNroCRB = A745ParNroCRB;
            Z723ParDesEndE = A723ParDesEndE;
            Z736ParIndAute = A736ParIndAute;
            Z717ParCodUsua = A717ParCodUsua;
            Z771ParValSenh = A771ParValSenh;
            Z728ParFoneRes = A728ParFoneRes;
            Z739ParIndLogi = A739ParIndLogi;
            Z731ParInd1 = A731ParInd1;
            Z732ParInd2 = A732ParInd2;
            Z733ParInd3 = A733ParInd3;
            Z751ParQtdAces = A751ParQtdAces;
            Z748ParNroLeit = A748ParNroLeit;
            Z766ParTipVeri = A766ParTipVeri;
            Z734ParInd4 = A734ParInd4;
            Z735ParInd5 = A735ParInd5;
            Z740ParIndNume = A740ParIndNume;
            Z718ParDatInic = A718ParDatInic;
            Z746ParNroEtbS = A746ParNroEtbS;
            Z758ParQtdLinA = A758ParQtdLinA;
            Z1132ParQtdMinu = A1132ParQtdMinu;
            Z1138ParCodTran = A1138ParCodTran;
            Z1139ParCodEmpr = A1139ParCodEmpr;
            Z1140ParInd6 = A1140ParInd6;
            Z1141ParInd7 = A1141ParInd7;
            Z1142ParInd8 = A1142ParInd8;
            Z1298ParInd10 = A1298ParInd10;
            Z1299ParInd9 = A1299ParInd9;
            Z1300ParInd11 = A1300ParInd11;
            Z1301ParNroInfo = A1301ParNroInfo;
         }
      }

      protected void standaloneNotModal( )
      {
         // The key and start-date inputs stay disabled in every mode. This method sets them at
         // both its start and its end.
         edtParCod_Enabled = 0;
         AssignProp("", false, edtParCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCod_Enabled), 5, 0), true);
         edtParDatInic_Enabled = 0;
         AssignProp("", false, edtParDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDatInic_Enabled), 5, 0), true);
         // Each prompt link opens hzcatemp.aspx or talvinor076.aspx as a popup that writes its
         // selection back into the named control (IOType out). In display mode the link is empty,
         // so no prompt opens.
         imgprompt_1138_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzcatemp.aspx"+"',["+"{Ctrl:gx.dom.el('PARCODTRAN'), id:'"+"PARCODTRAN"+"'"+",IOType:'out'}],null,'', false,false);");
         imgprompt_1139_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzcatemp.aspx"+"',["+"{Ctrl:gx.dom.el('PARCODEMPR'), id:'"+"PARCODEMPR"+"'"+",IOType:'out'}],null,'', false,false);");
         imgprompt_761_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"talvinor076.aspx"+"',["+"{Ctrl:gx.dom.el('PARQTDPERI'), id:'"+"PARQTDPERI"+"'"+",IOType:'out'}],null,'', false,false);");
         edtParCod_Enabled = 0;
         AssignProp("", false, edtParCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCod_Enabled), 5, 0), true);
         edtParDatInic_Enabled = 0;
         AssignProp("", false, edtParDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDatInic_Enabled), 5, 0), true);
      }

      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            // An inserted record always gets key 1. Str with length 1 and 0 decimals sends it as
            // "1", so this formatting only holds for a single-digit key.
            A3ParCod = 1;
            AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
         }
         if ( IsIns( )  )
         {
            // The refresh button is disabled while inserting and enabled in every other mode.
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            // Button 6 is disabled only in display mode. The check compares Gx_mode with "DSP"
            // directly instead of calling IsDsp.
            bttButton6_Enabled = 0;
            AssignProp("", false, bttButton6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton6_Enabled), 5, 0), true);
         }
         else
         {
            bttButton6_Enabled = 1;
            AssignProp("", false, bttButton6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton6_Enabled), 5, 0), true);
         }
      }
   }
}
