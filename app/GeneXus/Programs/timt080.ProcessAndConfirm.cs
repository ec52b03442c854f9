/*
 * Serves a web form for one record keyed by document number, unit code and sequence number, plus a
 * grid of rows holding a course code, a number and a type. standaloneStartupServer runs the start
 * event first. On a POST it then reads the keys and their Z copies back from the posted fields;
 * otherwise it takes the keys from URL parameters and chooses insert or update. Process sends each
 * posted event name to a user routine or a navigation button. CONFIRM_3D48 checks each grid row by
 * its flags. The methods share Gx_mode, AnyError, IsConfirmed and the key attributes, and each
 * pr_default cursor is closed right after it is read.
 */
using System;

using GeneXus;


using GeneXus.Procedure;

using System.Web;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using GeneXus.Search;

using GeneXus.Utils;

using GeneXus.Web.Security;

using GeneXus.Application;

using GeneXus.Http;

using GeneXus.Encryption;



using System.Transactions;



using GeneXus.Web.Notifications;

namespace GeneXus.Programs

{
public partial class timt080 :GXDataArea ,System.Web.SessionState.IRequiresSessionState
{

/// <summary>
/// Runs the start event with wbGlbDoneStart set to 0 and then 1 around it. Record setup follows
/// only if the start event raised no error, so a zero document number ends setup after its
/// redirect.
/// </summary>
protected void standaloneStartupServer( )

{

/* Execute Start event if defined. */

context.wbGlbDoneStart = 0;

/* Execute user event: E113D2 */

E113D2 ();

context.wbGlbDoneStart = 1;

assign_properties_default( ) ;

if ( AnyError == 0 )

{

if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )

{

// The Z fields hold the key values as last sent to the page. ZM3D6 refreshes them after a load.
Z5DocNro = (int)(context.localUtil.CToN( cgiGet( "Z5DocNro"), ",", "."));

Z16UndCod = (short)(context.localUtil.CToN( cgiGet( "Z16UndCod"), ",", "."));

Z17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z17DoeNroSequ"), ",", "."));

IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));

IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));

Gx_mode = cgiGet( "Mode");

// Number of grid rows that were posted; CONFIRM_3D48 loops up to this count.
nRC_GXsfl_61 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_61"), ",", "."));

Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));

A462DcpCodAbre = cgiGet( "DCPCODABRE");

A5DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));

AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));

A16UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));

AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));

A17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));

AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));

// The session key is the GX_SESSION_ID cookie decrypted with the server key.
GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));

standaloneNotModal( ) ;

}

else

{

standaloneNotModal( ) ;

// A first parameter of "viewer" opens the record read-only. The keys then come from the next three
// parameters in the order document number, unit code and sequence number.
if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )

{

Gx_mode = "DSP";

AssignAttri("", false, "Gx_mode", Gx_mode);

A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));

AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));

A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));

AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));

A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));

AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));

getEqualNoModal( ) ;

// getEqualNoModal has just set the mode to INS or UPD, so display mode is forced again before the
// edit buttons are hidden.
Gx_mode = "DSP";

AssignAttri("", false, "Gx_mode", Gx_mode);

disable_std_buttons_dsp( ) ;

standaloneModal( ) ;

}

else

{

// Any other non-POST request keeps the keys already set and picks INS or UPD from whether the
// record exists.
getEqualNoModal( ) ;

standaloneModal( ) ;

}

}

}

}

/// <summary>
/// A posted _EventName starts with a type letter. "M" events are ignored. For "E" events a trailing
/// "." marks a named event: "E'LISTA'." becomes "'LISTA'." and then "'LISTA'", which runs E143D2.
/// Any other "E" name has its last four characters split off as the type.
/// </summary>
protected void Process( )

{

if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )

{

/* Read Transaction buttons. */

sEvt = cgiGet( "_EventName");

EvtGridId = cgiGet( "_EventGridId");

EvtRowId = cgiGet( "_EventRowId");

if ( StringUtil.Len( sEvt) > 0 )

{

sEvtType = StringUtil.Left( sEvt, 1);

sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));

if ( StringUtil.StrCmp(sEvtType, "M") != 0 )

{

if ( StringUtil.StrCmp(sEvtType, "E") == 0 )

{

sEvtType = StringUtil.Right( sEvt, 1);

if ( StringUtil.StrCmp(sEvtType, ".") == 0 )

{

sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));

if ( StringUtil.StrCmp(sEvt, "'REPLICAR'") == 0 )

{

context.wbHandled = 1;

dynload_actions( ) ;

/* Execute user event: E123D2 */

E123D2 ();

// The three user-button events 'REPLICAR', 'VOLTAR' and 'LISTA' set nKeyPressed to 3; START and
// the standard buttons do not.
nKeyPressed = 3;

}

else if ( StringUtil.StrCmp(sEvt, "START") == 0 )

{

context.wbHandled = 1;

dynload_actions( ) ;

/* Execute user event: E113D2 */

E113D2 ();

}

else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )

{

context.wbHandled = 1;

dynload_actions( ) ;

/* Execute user event: E133D2 */

E133D2 ();

nKeyPressed = 3;

}

else if ( StringUtil.StrCmp(sEvt, "'LISTA'") == 0 )

{

context.wbHandled = 1;

dynload_actions( ) ;

/* Execute user event: E143D2 */

E143D2 ();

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

else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )

{

context.wbHandled = 1;

btn_first( ) ;

}

else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )

{

context.wbHandled = 1;

btn_previous( ) ;

}

else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )

{

context.wbHandled = 1;

btn_next( ) ;

}

else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )

{

context.wbHandled = 1;

btn_last( ) ;

}

else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )

{

context.wbHandled = 1;

AfterKeyLoadScreen( ) ;

}

}

else

{

sEvtType = StringUtil.Right( sEvt, 4);

sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));

}

}

// Any non-empty event name that is not an "M" event marks the request handled, even if no branch
// matched it.
context.wbHandled = 1;

}

}

}

}

/// <summary>
/// Runs only once a transaction has ended and clears that flag. In insert mode it also resets every
/// field and repeats the standalone checks, so the form is ready for the next new record.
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

InitAll3D6( ) ;

standaloneNotModal( ) ;

standaloneModal( ) ;

}

}

}

public override String ToString( )

{

return "" ;

}

public GxContentInfo GetContentInfo( )

{

return (GxContentInfo)(null) ;

}

protected void disable_std_buttons( )

{

}

/// <summary>
/// Hides the navigation and refresh buttons for read-only viewing. Button 12 is hidden only when
/// the mode really is display. Attribute inputs are disabled last.
/// </summary>
protected void disable_std_buttons_dsp( )

{

bttButton6_Visible = 0;

AssignProp("", false, bttButton6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton6_Visible), 5, 0), true);

bttButton9_Visible = 0;

AssignProp("", false, bttButton9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton9_Visible), 5, 0), true);

bttButton10_Visible = 0;

AssignProp("", false, bttButton10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton10_Visible), 5, 0), true);

bttButton11_Visible = 0;

AssignProp("", false, bttButton11_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton11_Visible), 5, 0), true);

bttCabecalhoaplicacao_refresh_Visible = 0;

AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);

if ( IsDsp( ) )

{

bttButton12_Visible = 0;

AssignProp("", false, bttButton12_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton12_Visible), 5, 0), true);

}

DisableAttributes3D6( ) ;

}

protected void set_caption( )

{

// A message is added only when the record was confirmed without errors: delete mode asks to
// confirm the delete, any other mode asks for confirmation.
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

/// <summary>
/// Walks the posted grid rows and skips those that neither exist nor were modified. For example, a
/// row with nRcdExists=1, nIsMod=1, nRcdDeleted=0 whose key is found takes the UPD branch: it is
/// validated and IsConfirmed is set to 1. A new row whose key already exists raises a duplicate-key
/// error on its course-code cell.
/// </summary>
protected void CONFIRM_3D48( )

{

nGXsfl_61_idx = 0;

while ( nGXsfl_61_idx < nRC_GXsfl_61 )

{

ReadRow3D48( ) ;

if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )

{

GetKey3D48( ) ;

if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )

{

if ( RcdFound48 == 0 )

{

Gx_mode = "INS";

AssignAttri("", false, "Gx_mode", Gx_mode);

BeforeValidate3D48( ) ;

if ( AnyError == 0 )

{

CheckExtendedTable3D48( ) ;

CloseExtendedTableCursors3D48( ) ;

if ( AnyError == 0 )

{

IsConfirmed = 1;

AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));

}

}

}

else

{

GXCCtl = "CURCOD_" + sGXsfl_61_idx;

GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);

AnyError = 1;

GX_FocusControl = edtCurCod_Internalname;

AssignAttri("", false, "GX_FocusControl", GX_FocusControl);

}

}

else

{

// The row was known to exist. If it is still found it is deleted or updated; if it is gone and was
// not marked for deletion, a record-deleted error is raised.
if ( RcdFound48 != 0 )

{

if ( nRcdDeleted_48 != 0 )

{

Gx_mode = "DLT";

AssignAttri("", false, "Gx_mode", Gx_mode);

getByPrimaryKey3D48( ) ;

Load3D48( ) ;

BeforeValidate3D48( ) ;

if ( AnyError == 0 )

{

OnDeleteControls3D48( ) ;

}

}

else

{

if ( nIsMod_48 != 0 )

{

Gx_mode = "UPD";

AssignAttri("", false, "Gx_mode", Gx_mode);

BeforeValidate3D48( ) ;

if ( AnyError == 0 )

{

CheckExtendedTable3D48( ) ;

CloseExtendedTableCursors3D48( ) ;

if ( AnyError == 0 )

{

IsConfirmed = 1;

AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));

}

}

}

}

}

else

{

if ( nRcdDeleted_48 == 0 )

{

GXCCtl = "CURCOD_" + sGXsfl_61_idx;

GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);

AnyError = 1;

GX_FocusControl = edtCurCod_Internalname;

AssignAttri("", false, "GX_FocusControl", GX_FocusControl);

}

}

}

}

// Writes the row's current values, its Z copies and its state flags back into the posted data,
// suffixed with the row index, so the next response carries them.
ChangePostValue( edtavnRcdDeleted_48_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;

ChangePostValue( edtCurCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A108CurCod), 5, 0, ",", ""))) ;

ChangePostValue( edtDcpNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109DcpNro), 4, 0, ",", ""))) ;

ChangePostValue( cmbDceTipBibl_Internalname, StringUtil.RTrim( A460DceTipBibl)) ;

ChangePostValue( edtCurNom_Internalname, StringUtil.RTrim( A125CurNom)) ;

ChangePostValue( edtDcpNom_Internalname, StringUtil.RTrim( A126DcpNom)) ;

ChangePostValue( "ZT_Z108CurCod_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z108CurCod), 5, 0, ",", ""))) ;

ChangePostValue( "ZT_Z109DcpNro_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109DcpNro), 4, 0, ",", ""))) ;

ChangePostValue( "ZT_Z460DceTipBibl_"+sGXsfl_61_idx, StringUtil.RTrim( Z460DceTipBibl)) ;

ChangePostValue( "nRcdDeleted_48_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;

ChangePostValue( "nRcdExists_48_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", ""))) ;

ChangePostValue( "nIsMod_48_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", ""))) ;

// Each cell's enabled state is posted back only for modified rows.
if ( nIsMod_48 != 0 )

{

ChangePostValue( "vNRCDDELETED_48_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_48_Enabled), 5, 0, ".", ""))) ;

ChangePostValue( "CURCOD_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCurCod_Enabled), 5, 0, ".", ""))) ;

ChangePostValue( "DCPNRO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDcpNro_Enabled), 5, 0, ".", ""))) ;

ChangePostValue( "DCETIPBIBL_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDceTipBibl.Enabled), 5, 0, ".", ""))) ;

ChangePostValue( "CURNOM_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCurNom_Enabled), 5, 0, ".", ""))) ;

ChangePostValue( "DCPNOM_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDcpNom_Enabled), 5, 0, ".", ""))) ;

}

}

}

protected void ResetCaption3D0( )

{

}

protected void E143D2( )

{

/* 'Lista' Routine */

context.PopUp(formatLink("talvinor014.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod), new Object[] {"A5DocNro","A16UndCod"});

}

protected void E123D2( )

{

/* 'Replicar' Routine */

AV9TemErro = "N";

if ( StringUtil.StrCmp(AV9TemErro, "N") == 0 )

{

AV8IndSelUnidades = "UNICA";

// The keys and Gx_msg are passed by reference, so the procedure may change them. They are pushed
// back to the client afterwards, and its message is shown.
new garnorex304(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV8IndSelUnidades, ref  Gx_msg) ;

AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));

AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));

AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));

AssignAttri("", false, "Gx_msg", Gx_msg);

GX_msglist.addItem(Gx_msg);

}

}

protected void E113D2( )

{

/* Start Routine */

new validaacessoaodireito(context ).execute(  "DIR0019", out  AV11UsuCodCorr) ;

AssignAttri("", false, "AV11UsuCodCorr", AV11UsuCodCorr);

// A zero document number cannot identify a record. The page shows a warning, redirects with it and
// disables the form.
if ( 0 == A5DocNro )

{

Gx_msg = "Atenção: Número do documento está igual a zero. Reveja forma de acesso a esta tela.";

AssignAttri("", false, "Gx_msg", Gx_msg);

CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)));

context.wjLocDisableFrm = 1;

}

// Clicking the replicate button first asks the browser to confirm the action.
bttReplicar_Jsonclick = "confirm( 'Confirma a réplica deste relacionamento para os próximos exemplares ?')";

AssignProp("", false, bttReplicar_Internalname, "Jsonclick", bttReplicar_Jsonclick, true);

AV12OrigemCurso = "S";

AssignAttri("", false, "AV12OrigemCurso", AV12OrigemCurso);

}

protected void E133D2( )

{

/* 'Voltar' Routine */

context.setWebReturnParms(new Object[] {(int)A5DocNro,(short)A16UndCod,(short)A17DoeNroSequ});

context.setWebReturnParmsMetadata(new Object[] {"A5DocNro","A16UndCod","A17DoeNroSequ"});

context.wjLocDisableFrm = 1;

context.nUserReturn = 1;

returnInSub = true;

}

protected void ZM3D6( short GX_JID )

{

// Only -3, which Load3D6 uses, copies the current keys into the Z fields. getByPrimaryKey passes
// 3, which changes nothing here.
if ( GX_JID == -3 )

{

Z17DoeNroSequ = A17DoeNroSequ;

Z5DocNro = A5DocNro;

Z16UndCod = A16UndCod;

}

}

protected void standaloneNotModal( )

{

// Gx_BScreen is 0 here and 1 in CheckExtendedTable3D6.
Gx_BScreen = 0;

AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));

// Checks that the document and the unit exist. A status of 101 is treated as not found and sets
// AnyError.
pr_default.execute(6, new Object[] {A5DocNro});

if ( (pr_default.getStatus(6) == 101) )

{

GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");

AnyError = 1;

}

pr_default.close(6);

pr_default.execute(7, new Object[] {A16UndCod});

if ( (pr_default.getStatus(7) == 101) )

{

GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");

AnyError = 1;

}

pr_default.close(7);

}

protected void standaloneModal( )

{

// Delete mode is always rejected with an error. The refresh button is disabled only while
// inserting, and button 12 only in display mode.
if ( IsDlt( ) )

{

GX_msglist.addItem("Eliminação de exemplares não permitida", 1, "");

AnyError = 1;

}

if ( IsIns( ) )

{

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

bttButton12_Enabled = 0;

AssignProp("", false, bttButton12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton12_Enabled), 5, 0), true);

}

else

{

bttButton12_Enabled = 1;

AssignProp("", false, bttButton12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton12_Enabled), 5, 0), true);

}

}

protected void Load3D6( )

{

// RcdFound6 is set only when cursor 8 returns a row; otherwise it keeps whatever value it had
// before.
pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});

if ( (pr_default.getStatus(8) != 101) )

{

RcdFound6 = 1;

ZM3D6( -3) ;

}

pr_default.close(8);

OnLoadActions3D6( ) ;

}

protected void OnLoadActions3D6( )

{

}

protected void CheckExtendedTable3D6( )

{

// Sets Gx_BScreen to 1 and reruns the mode rules; no other table checks happen here.
nIsDirty_6 = 0;

Gx_BScreen = 1;

AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));

standaloneModal( ) ;

}

protected void CloseExtendedTableCursors3D6( )

{

}

protected void enableDisable( )

{

}

/// <summary>
/// Sets RcdFound6 to 1 or 0 by whether cursor 9 finds the current key. getEqualNoModal uses it to
/// choose INS or UPD.
/// </summary>
protected void GetKey3D6( )

{

pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});

if ( (pr_default.getStatus(9) != 101) )

{

RcdFound6 = 1;

}

else

{

RcdFound6 = 0;

}

pr_default.close(9);

}

protected void getByPrimaryKey( )

{

pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});

// The row counts only if it is found and all three returned key parts equal the current key.
if ( ( pr_default.getStatus(5) != 101 ) && ( T003D7_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T003D7_A5DocNro[0] == A5DocNro ) && ( T003D7_A16UndCod[0] == A16UndCod ) )

{

ZM3D6( 3) ;

RcdFound6 = 1;

Z5DocNro = A5DocNro;

Z16UndCod = A16UndCod;

Z17DoeNroSequ = A17DoeNroSequ;

// The caller's mode is saved in sMode6, display mode is used while the mode rules run and the row
// loads, and the saved mode is restored after.
sMode6 = Gx_mode;

Gx_mode = "DSP";

AssignAttri("", false, "Gx_mode", Gx_mode);

standaloneModal( ) ;

Load3D6( ) ;

// An error during the load counts as not found and clears the non-key fields.
if ( AnyError == 1 )

{

RcdFound6 = 0;

InitializeNonKey3D6( ) ;

}

Gx_mode = sMode6;

AssignAttri("", false, "Gx_mode", Gx_mode);

}

else

{

RcdFound6 = 0;

InitializeNonKey3D6( ) ;

sMode6 = Gx_mode;

Gx_mode = "DSP";

AssignAttri("", false, "Gx_mode", Gx_mode);

standaloneModal( ) ;

Gx_mode = sMode6;

AssignAttri("", false, "Gx_mode", Gx_mode);

}

pr_default.close(5);

}

protected void getEqualNoModal( )

{

// Picks the mode first, then loads the record by key.
GetKey3D6( ) ;

if ( RcdFound6 == 0 )

{

Gx_mode = "INS";

AssignAttri("", false, "Gx_mode", Gx_mode);

}

else

{

Gx_mode = "UPD";

AssignAttri("", false, "Gx_mode", Gx_mode);

}

getByPrimaryKey( ) ;

}

protected void move_next( )

{

// Cursor 10 is read from the current key, skipping rows whose three key parts equal it. If it
// yields (100,2,5) and then (100,2,6) while the key is (100,2,5), the key becomes (100,2,6). If
// the cursor runs out, RcdFound6 stays 0 and the key is unchanged.
RcdFound6 = 0;

pr_default.execute(10, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});

if ( (pr_default.getStatus(10) != 101) )

{

while ( (pr_default.getStatus(10) != 101) && ( T003D12_A5DocNro[0] == A5DocNro ) && ( T003D12_A16UndCod[0] == A16UndCod ) && ( T003D12_A17DoeNroSequ[0] == A17DoeNroSequ ) )

{

pr_default.readNext(10);

}

if ( (pr_default.getStatus(10) != 101) )

{

A5DocNro = T003D12_A5DocNro[0];

AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));

A16UndCod = T003D12_A16UndCod[0];

AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));

A17DoeNroSequ = T003D12_A17DoeNroSequ[0];

AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));

RcdFound6 = 1;

}

}

pr_default.close(10);

}

protected void move_previous( )

{

// Works like move_next but on cursor 11: rows equal to the current key are skipped, and the first
// different row becomes the new key.
RcdFound6 = 0;

pr_default.execute(11, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});

if ( (pr_default.getStatus(11) != 101) )

{

while ( (pr_default.getStatus(11) != 101) && ( T003D13_A5DocNro[0] == A5DocNro ) && ( T003D13_A16UndCod[0] == A16UndCod ) && ( T003D13_A17DoeNroSequ[0] == A17DoeNroSequ ) )

{

pr_default.readNext(11);

}

if ( (pr_default.getStatus(11) != 101) )

{

A5DocNro = T003D13_A5DocNro[0];

AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));

A16UndCod = T003D13_A16UndCod[0];

AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));

A17DoeNroSequ = T003D13_A17DoeNroSequ[0];

AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));

RcdFound6 = 1;

}

}

pr_default.close(11);

}

}



}
