/*
 * Rebuilds the timt060 page state at the start of a request and picks the path the rest of the
 * page takes. UserMainFullajax reaches standaloneStartup through UserMain, and standaloneStartup
 * runs standaloneStartupServer before the button, enable and Process steps. On a POST the server
 * step copies hidden fields and edited controls into the Z, O, A and AV fields, checks dates and
 * numeric ranges, then checks a hash over selected values before going on. On any other request it
 * loads the record named by URL parameters. Failures are recorded in AnyError and the message
 * list.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Json;

namespace GeneXus.Programs
{
    public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Entry for a normal request; all of its work is done by standaloneStartup.
        /// </summary>
        protected void UserMain( )
        {
            standaloneStartup( ) ;
        }

        /// <summary>
        /// Environment and transaction setup run first, then the same startup as UserMain; Draw and
        /// SendCloseFormHiddens run only after startup has filled the fields.
        /// </summary>
        protected void UserMainFullajax( )
        {
            INITENV( ) ;
            INITTRN( ) ;
            UserMain( ) ;
            Draw( ) ;
            SendCloseFormHiddens( ) ;
        }

        /// <summary>
        /// The three calls after standaloneStartupServer run only once it has finished. A return
        /// after a failed hash check leaves only that method, so these calls still run, with
        /// AnyError set to 1.
        /// </summary>
        protected void standaloneStartup( )
        {
            standaloneStartupServer( ) ;
            disable_std_buttons( ) ;
            enableDisable( ) ;
            Process( ) ;
        }

        protected void standaloneStartupServer( )
        {
            // wbGlbDoneStart is 0 while the start event E16442 runs and is raised to 1 right
            // after, marking the span in which the start event runs.
            context.wbGlbDoneStart = 0;
            /* Execute user event: E16442 */
            E16442 ();
            context.wbGlbDoneStart = 1;
            // Default properties are set after the start event and before any request value is
            // read.
            assign_properties_default( ) ;
            // If the start event or the defaults set AnyError, nothing is read from the request
            // and neither load path runs.
            if ( AnyError == 0 )
            {
               /* Read variables values. */
               if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
               {
                  // Z-prefixed hidden fields are kept in their own fields, apart from the A values
                  // read from the controls below. Numbers are parsed by CToN with the comma and
                  // period separators and narrowed by a cast.
                  Z5DocNro = (int)(context.localUtil.CToN( cgiGet( "Z5DocNro"), ",", ".")) ;
                  Z16UndCod = (short)(context.localUtil.CToN( cgiGet( "Z16UndCod"), ",", ".")) ;
                  Z17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z17DoeNroSequ"), ",", ".")) ;
                  Z22DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( "Z22DvoNroVolu"), ",", ".")) ;
                  Z23DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( "Z23DvoNroTomo"), ",", ".")) ;
                  Z1144DvoCodCate = (short)(context.localUtil.CToN( cgiGet( "Z1144DvoCodCate"), ",", ".")) ;
                  // The null flag comes from A1144DvoCodCate as it stands now, before the posted
                  // value is read into it further down; 0 marks it null. Once the control is read,
                  // the flag is set to false.
                  n1144DvoCodCate = ((0==A1144DvoCodCate) ? true : false) ;
                  Z27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( "Z27DvoNroTomb"), ",", ".")) ;
                  Z542DvoDatbaix = context.localUtil.CToD( cgiGet( "Z542DvoDatbaix"), 0) ;
                  Z543DvoDesMoti = cgiGet( "Z543DvoDesMoti") ;
                  Z548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z548DvoQtdReno"), ",", ".")) ;
                  Z549DvoTipFasc = cgiGet( "Z549DvoTipFasc") ;
                  Z28DvoDatEfet = context.localUtil.CToD( cgiGet( "Z28DvoDatEfet"), 0) ;
                  Z30DvoDatCada = context.localUtil.CToD( cgiGet( "Z30DvoDatCada"), 0) ;
                  Z547DvoNroEdic = (int)(context.localUtil.CToN( cgiGet( "Z547DvoNroEdic"), ",", ".")) ;
                  Z540DvoAnoEdic = cgiGet( "Z540DvoAnoEdic") ;
                  Z546DvoIndSitu = (short)(context.localUtil.CToN( cgiGet( "Z546DvoIndSitu"), ",", ".")) ;
                  Z545DvoIndFasc = cgiGet( "Z545DvoIndFasc") ;
                  Z541DvoCampo1L = cgiGet( "Z541DvoCampo1L") ;
                  Z29DvoIndRote = cgiGet( "Z29DvoIndRote") ;
                  Z32DvoNroPatr = cgiGet( "Z32DvoNroPatr") ;
                  // A blank or spaces-only A32DvoNroPatr counts as null, because RTrim runs before
                  // IsNullOrEmpty: "   " gives true and "12 " gives false.
                  n32DvoNroPatr = (String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) ? true : false) ;
                  Z33DvoCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z33DvoCodUnid"), ",", ".")) ;
                  // Same rule as DvoCodCate: a zero A33DvoCodUnid marks it null.
                  n33DvoCodUnid = ((0==A33DvoCodUnid) ? true : false) ;
                  Z34DvoTipSitu = cgiGet( "Z34DvoTipSitu") ;
                  // A34DvoTipSitu uses the string rule: empty after RTrim means null.
                  n34DvoTipSitu = (String.IsNullOrEmpty(StringUtil.RTrim( A34DvoTipSitu)) ? true : false) ;
                  Z25LocCod = (short)(context.localUtil.CToN( cgiGet( "Z25LocCod"), ",", ".")) ;
                  Z24CaeCod = (short)(context.localUtil.CToN( cgiGet( "Z24CaeCod"), ",", ".")) ;
                  // These seven A values are first seeded from their Z hidden fields. Each one is
                  // assigned again from its own hidden field (DVOQTDRENO, DVOINDROTE and the rest)
                  // further down, so the later read is the one that stays.
                  A548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z548DvoQtdReno"), ",", ".")) ;
                  A549DvoTipFasc = cgiGet( "Z549DvoTipFasc") ;
                  A547DvoNroEdic = (int)(context.localUtil.CToN( cgiGet( "Z547DvoNroEdic"), ",", ".")) ;
                  A540DvoAnoEdic = cgiGet( "Z540DvoAnoEdic") ;
                  A545DvoIndFasc = cgiGet( "Z545DvoIndFasc") ;
                  A541DvoCampo1L = cgiGet( "Z541DvoCampo1L") ;
                  A29DvoIndRote = cgiGet( "Z29DvoIndRote") ;
                  // O-prefixed hidden fields are read into their own fields, separate from both
                  // the Z and A copies.
                  O24CaeCod = (short)(context.localUtil.CToN( cgiGet( "O24CaeCod"), ",", ".")) ;
                  O27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( "O27DvoNroTomb"), ",", ".")) ;
                  O28DvoDatEfet = context.localUtil.CToD( cgiGet( "O28DvoDatEfet"), 0) ;
                  O546DvoIndSitu = (short)(context.localUtil.CToN( cgiGet( "O546DvoIndSitu"), ",", ".")) ;
                  O542DvoDatbaix = context.localUtil.CToD( cgiGet( "O542DvoDatbaix"), 0) ;
                  // Page status flags come back from hidden fields. Gx_mode is read from the
                  // hidden field named Mode, not from a URL parameter as on the viewer path.
                  IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
                  IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
                  Gx_mode = cgiGet( "Mode") ;
                  AV52VncCodOrigem = cgiGet( "vVNCCODORIGEM") ;
                  // Gx_date comes from the posted vTODAY field, so this request uses the date the
                  // page carried, not one taken from the server clock here.
                  Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0) ;
                  Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
                  // DVOINDROTE and DVOINDFASC replace the values seeded from Z29DvoIndRote and
                  // Z545DvoIndFasc above.
                  A29DvoIndRote = cgiGet( "DVOINDROTE") ;
                  A545DvoIndFasc = cgiGet( "DVOINDFASC") ;
                  // AV variables are restored as posted strings; nothing here converts or checks
                  // them.
                  AV48UsuCodCorr = cgiGet( "vUSUCODCORR") ;
                  AV23IndAcessoPermitido = cgiGet( "vINDACESSOPERMITIDO") ;
                  AV32MsgErroPermissao = cgiGet( "vMSGERROPERMISSAO") ;
                  Gx_msg = cgiGet( "vMSG") ;
                  AV26IndErro = cgiGet( "vINDERRO") ;
                  AV30Mensagem = cgiGet( "vMENSAGEM") ;
                  AV28IndMudou = cgiGet( "vINDMUDOU") ;
                  AV20HstCodEstacao = cgiGet( "vHSTCODESTACAO") ;
                  AV19HstCodEntidade = cgiGet( "vHSTCODENTIDADE") ;
                  AV21HstTipEntidade = cgiGet( "vHSTTIPENTIDADE") ;
                  AV24IndAssumeTomboLivre = cgiGet( "vINDASSUMETOMBOLIVRE") ;
                  A548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( "DVOQTDRENO"), ",", ".")) ;
                  A549DvoTipFasc = cgiGet( "DVOTIPFASC") ;
                  A547DvoNroEdic = (int)(context.localUtil.CToN( cgiGet( "DVONROEDIC"), ",", ".")) ;
                  A540DvoAnoEdic = cgiGet( "DVOANOEDIC") ;
                  A541DvoCampo1L = cgiGet( "DVOCAMPO1L") ;
                  // Values from related records are restored from hidden fields. For PerNro and
                  // ForCod the null flag is cleared, so a posted 0 is kept as a value rather than
                  // as null.
                  A9PerNro = (int)(context.localUtil.CToN( cgiGet( "PERNRO"), ",", ".")) ;
                  n9PerNro = false ;
                  A21DoeNroAssi = (int)(context.localUtil.CToN( cgiGet( "DOENROASSI"), ",", ".")) ;
                  A521DoeCodCent = cgiGet( "DOECODCENT") ;
                  A532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "DOEQTDRENO"), ",", ".")) ;
                  A18ForCod = (int)(context.localUtil.CToN( cgiGet( "FORCOD"), ",", ".")) ;
                  n18ForCod = false ;
                  A486DitNroTomo = cgiGet( "DITNROTOMO") ;
                  A945TidIndModo = cgiGet( "TIDINDMODO") ;
                  // From here each visible control is read by its internal name. Its value is
                  // registered with AssignAttri under the attribute name, formatted to the field
                  // width, for example LTrimStr with 6 digits for DocNro.
                  A5DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".")) ;
                  AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                  A16UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".")) ;
                  AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  A17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".")) ;
                  AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                  A22DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".")) ;
                  AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
                  A23DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".")) ;
                  AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
                  // TidCod is upper-cased on read, so a posted "ab" becomes "AB".
                  A1TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname)) ;
                  AssignAttri("", false, "A1TidCod", A1TidCod);
                  A942TidDes = cgiGet( edtTidDes_Internalname) ;
                  AssignAttri("", false, "A942TidDes", A942TidDes);
                  // For combo boxes the control's CurrentValue and the attribute are both set, so
                  // the control and the attribute hold the same posted value.
                  cmbTidIndNroT.CurrentValue = cgiGet( cmbTidIndNroT_Internalname) ;
                  A946TidIndNroT = cgiGet( cmbTidIndNroT_Internalname) ;
                  AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
                  // Dates are registered back in the 99/99/9999 picture.
                  A105DitDatPubl = context.localUtil.CToD( cgiGet( edtDitDatPubl_Internalname), 2) ;
                  AssignAttri("", false, "A105DitDatPubl", context.localUtil.Format(A105DitDatPubl, "99/99/9999"));
                  A483DitAnoEdic = cgiGet( edtDitAnoEdic_Internalname) ;
                  AssignAttri("", false, "A483DitAnoEdic", A483DitAnoEdic);
                  A487DitNroVolu = cgiGet( edtDitNroVolu_Internalname) ;
                  AssignAttri("", false, "A487DitNroVolu", A487DitNroVolu);
                  A485DitNroEdic = cgiGet( edtDitNroEdic_Internalname) ;
                  AssignAttri("", false, "A485DitNroEdic", A485DitNroEdic);
                  A489DitValExte = cgiGet( edtDitValExte_Internalname) ;
                  AssignAttri("", false, "A489DitValExte", A489DitValExte);
                  cmbDitTipFasc.CurrentValue = cgiGet( cmbDitTipFasc_Internalname) ;
                  A488DitTipFasc = cgiGet( cmbDitTipFasc_Internalname) ;
                  AssignAttri("", false, "A488DitTipFasc", A488DitTipFasc);
                  // The date is validated before it is converted. If VCDate returns 0, the field
                  // gets DateTime.MinValue, an error message naming the field, AnyError = 1 and
                  // focus; otherwise CToD parses it.
                  if ( context.localUtil.VCDate( cgiGet( edtDvoDatEfet_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Recebimento efetivo"}), 1, "DVODATEFET");
                     AnyError = 1;
                     GX_FocusControl = edtDvoDatEfet_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A28DvoDatEfet = DateTime.MinValue;
                     AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
                  }
                  else
                  {
                     A28DvoDatEfet = context.localUtil.CToD( cgiGet( edtDvoDatEfet_Internalname), 2) ;
                     AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
                  }
                  // The posted code must lie in 0..999 before it is cast to short. "1000" or "-1"
                  // adds GXM_badnum, sets AnyError and focus, and stores 0, while "42" is stored
                  // as 42.
                  if ( ! ( (Convert.ToDecimal(0)<=context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".")) ) || ! ( (Convert.ToDecimal(999)>=context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", "."))) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAECOD");
                     AnyError = 1;
                     // Each failing check overwrites GX_FocusControl, so when several fields fail,
                     // focus lands on the last one checked. With a bad DvoDatEfet and a bad
                     // CaeCod, CaeCod gets focus.
                     GX_FocusControl = edtCaeCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A24CaeCod = 0;
                     AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
                  }
                  else
                  {
                     A24CaeCod = (short)(context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".")) ;
                     AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
                  }
                  // Names shown next to the codes are read as posted text, without any range or
                  // format check.
                  A190CaeNom = cgiGet( edtCaeNom_Internalname) ;
                  AssignAttri("", false, "A190CaeNom", A190CaeNom);
                  // DvoDatCada is converted without the VCDate check used for DvoDatEfet and
                  // DvoDatbaix.
                  A30DvoDatCada = context.localUtil.CToD( cgiGet( edtDvoDatCada_Internalname), 2) ;
                  AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
                  // DvoNroTomb allows 0..999999999, which fits in an int; 1000000000 is rejected
                  // and stored as 0.
                  if ( ! ( (Convert.ToDecimal(0)<=context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".")) ) || ! ( (Convert.ToDecimal(999999999)>=context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", "."))) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DVONROTOMB");
                     AnyError = 1;
                     GX_FocusControl = edtDvoNroTomb_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A27DvoNroTomb = 0;
                     AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
                  }
                  else
                  {
                     A27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".")) ;
                     AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
                  }
                  // LocCod uses the same 0..999 rule as CaeCod, with its own message target and
                  // focus.
                  if ( ! ( (Convert.ToDecimal(0)<=context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".")) ) || ! ( (Convert.ToDecimal(999)>=context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", "."))) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "LOCCOD");
                     AnyError = 1;
                     GX_FocusControl = edtLocCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A25LocCod = 0;
                     AssignAttri("", false, "A25LocCod", StringUtil.LTrimStr( (decimal)(A25LocCod), 3, 0));
                  }
                  else
                  {
                     A25LocCod = (short)(context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".")) ;
                     AssignAttri("", false, "A25LocCod", StringUtil.LTrimStr( (decimal)(A25LocCod), 3, 0));
                  }
                  A193LocNom = cgiGet( edtLocNom_Internalname) ;
                  AssignAttri("", false, "A193LocNom", A193LocNom);
                  // The null flag is cleared on read and then recomputed, so a blank DvoNroPatr
                  // still ends up null.
                  A32DvoNroPatr = cgiGet( edtDvoNroPatr_Internalname) ;
                  n32DvoNroPatr = false ;
                  AssignAttri("", false, "A32DvoNroPatr", A32DvoNroPatr);
                  n32DvoNroPatr = (String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) ? true : false) ;
                  cmbDvoIndSitu.CurrentValue = cgiGet( cmbDvoIndSitu_Internalname) ;
                  // The situation combo is parsed with NumberUtil.Val and sent back as a one-digit
                  // string through Str.
                  A546DvoIndSitu = (short)(NumberUtil.Val( cgiGet( cmbDvoIndSitu_Internalname), ".")) ;
                  AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
                  // DvoDatbaix gets the same invalid-date handling as DvoDatEfet, with its own
                  // label in the message.
                  if ( context.localUtil.VCDate( cgiGet( edtDvoDatbaix_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, "DVODATBAIX");
                     AnyError = 1;
                     GX_FocusControl = edtDvoDatbaix_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A542DvoDatbaix = DateTime.MinValue;
                     AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
                  }
                  else
                  {
                     A542DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2) ;
                     AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
                  }
                  A543DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname) ;
                  AssignAttri("", false, "A543DvoDesMoti", A543DvoDesMoti);
                  // The null flags for DvoCodUnid, DvoTipSitu and DvoCodCate are set to false once
                  // these are read. Unlike DvoNroPatr, a 0 or an empty value here is kept as a
                  // value, not as null.
                  A33DvoCodUnid = (short)(context.localUtil.CToN( cgiGet( edtDvoCodUnid_Internalname), ",", ".")) ;
                  n33DvoCodUnid = false ;
                  AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrimStr( (decimal)(A33DvoCodUnid), 3, 0));
                  cmbDvoTipSitu.CurrentValue = cgiGet( cmbDvoTipSitu_Internalname) ;
                  A34DvoTipSitu = cgiGet( cmbDvoTipSitu_Internalname) ;
                  n34DvoTipSitu = false ;
                  AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
                  A1144DvoCodCate = (short)(context.localUtil.CToN( cgiGet( edtDvoCodCate_Internalname), ",", ".")) ;
                  n1144DvoCodCate = false ;
                  AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrimStr( (decimal)(A1144DvoCodCate), 3, 0));
                  A544DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname) ;
                  AssignAttri("", false, "A544DvoDesVolu", A544DvoDesVolu);
                  /* Read hidden variables. */
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
                  // GXKey, decrypted from the GX_SESSION_ID cookie with the server key, keys the
                  // hash. forbiddenHiddens first takes a salt entry, then the values the check
                  // covers.
                  forbiddenHiddens = new GXProperties();
                  forbiddenHiddens.Add("hshsalt", "hshTImt060");
                  // Fields covered by the hash are read again just before they are added, so the
                  // hashed text uses their values as they stand at this point.
                  A30DvoDatCada = context.localUtil.CToD( cgiGet( edtDvoDatCada_Internalname), 2) ;
                  AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
                  forbiddenHiddens.Add("DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
                  A33DvoCodUnid = (short)(context.localUtil.CToN( cgiGet( edtDvoCodUnid_Internalname), ",", ".")) ;
                  n33DvoCodUnid = false ;
                  AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrimStr( (decimal)(A33DvoCodUnid), 3, 0));
                  // Each value is formatted with a fixed picture, such as ZZ9 for DvoCodUnid or Z9
                  // for DvoQtdReno. The hashed text is built from these entries, so changing a
                  // key, a value's source or a picture changes the hash and makes the check fail.
                  forbiddenHiddens.Add("DvoCodUnid", context.localUtil.Format( (decimal)(A33DvoCodUnid), "ZZ9"));
                  A34DvoTipSitu = cgiGet( cmbDvoTipSitu_Internalname) ;
                  n34DvoTipSitu = false ;
                  AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
                  forbiddenHiddens.Add("DvoTipSitu", StringUtil.RTrim( context.localUtil.Format( A34DvoTipSitu, "")));
                  A1144DvoCodCate = (short)(context.localUtil.CToN( cgiGet( edtDvoCodCate_Internalname), ",", ".")) ;
                  n1144DvoCodCate = false ;
                  AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrimStr( (decimal)(A1144DvoCodCate), 3, 0));
                  forbiddenHiddens.Add("DvoCodCate", context.localUtil.Format( (decimal)(A1144DvoCodCate), "ZZ9"));
                  // These A values were restored from hidden fields above and go in as they stand;
                  // this is how the hash covers those hidden values.
                  forbiddenHiddens.Add("DvoQtdReno", context.localUtil.Format( (decimal)(A548DvoQtdReno), "Z9"));
                  forbiddenHiddens.Add("DvoTipFasc", StringUtil.RTrim( context.localUtil.Format( A549DvoTipFasc, "")));
                  forbiddenHiddens.Add("DvoNroEdic", context.localUtil.Format( (decimal)(A547DvoNroEdic), "ZZZZ9"));
                  forbiddenHiddens.Add("DvoAnoEdic", StringUtil.RTrim( context.localUtil.Format( A540DvoAnoEdic, "")));
                  forbiddenHiddens.Add("DvoIndFasc", StringUtil.RTrim( context.localUtil.Format( A545DvoIndFasc, "@!")));
                  forbiddenHiddens.Add("DvoCampo1L", StringUtil.RTrim( context.localUtil.Format( A541DvoCampo1L, "")));
                  forbiddenHiddens.Add("DvoIndRote", StringUtil.RTrim( context.localUtil.Format( A29DvoIndRote, "")));
                  // The posted hsh must match the hash of the forbiddenHiddens text under GXKey.
                  hsh = cgiGet( "hsh") ;
                  if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                  {
                     // On a mismatch the covered values are logged as JSON and a 403 page is
                     // written straight to the response. GxWebError and AnyError are set, and the
                     // method returns without calling standaloneNotModal.
                     GXUtil.WriteLogError("timt060:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1 ;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>");
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                     context.WriteHtmlText( "<p /><hr />");
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1 ;
                     return  ;
                  }
                  // The POST path runs standaloneNotModal only after the hash check passes. It
                  // calls neither getEqualNoModal nor standaloneModal here.
                  standaloneNotModal( ) ;
               }
               else
               {
                  // On a first load, standaloneNotModal runs before any key is read.
                  standaloneNotModal( ) ;
                  // A "viewer" first parameter opens the record in DSP mode. The five key parts
                  // come from the URL in this fixed order: DocNro, UndCod, DoeNroSequ, DvoNroVolu,
                  // DvoNroTomo.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
                  {
                     Gx_mode = "DSP";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     // GetNextPar moves through the parameters one at a time, so these reads must
                     // stay in this order. Val converts each one and the cast narrows it.
                     A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                     A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                     A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                     A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
                     A23DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
                     // Gx_mode is set to DSP again after getEqualNoModal, so
                     // disable_std_buttons_dsp and standaloneModal see DSP whatever the fetch
                     // assigned.
                     getEqualNoModal( ) ;
                     Gx_mode = "DSP";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     disable_std_buttons_dsp( ) ;
                     standaloneModal( ) ;
                  }
                  else
                  {
                     // Without "viewer", the fetch and the modal step run with the current Gx_mode
                     // and key values.
                     getEqualNoModal( ) ;
                     standaloneModal( ) ;
                  }
               }
            }
        }
    }
}
