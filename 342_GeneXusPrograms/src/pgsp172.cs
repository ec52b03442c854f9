/*
 * Reads or writes one note text in table EMT014 for the row whose key is the first 14 characters
 * of the session value "Nome_estacao_intercambio" and sequence 999. execute takes an operation
 * code and a ref string. "OBTER" copies the stored text into the string. "GRAVA" updates that row
 * with the string, or inserts the row when none exists. pgsp172__default supplies four SQL cursors
 * by index: two selects, one update and one insert. initialize must run before executePrivate so
 * that pr_default and its result buffers exist, and cleanup commits and then closes connections
 * when the instance owns them.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pgsp172 : GXProcedure
{
public pgsp172( )
{
// Used when run as a main program, so it builds its own context and loads the data stores itself;
// IsMain = true makes cleanup close the connections.
context = new GxContext( );
DataStoreUtil.LoadDataStores( context);
dsDefault = this.context.GetDataStore("Default");
IsMain = true;
context.SetDefaultTheme("MultiAcervo");
}

public pgsp172( IGxContext context )
{
// Shares the caller's context, and IsMain = false leaves connection closing to the caller.
this.context = context;
IsMain = false;
dsDefault = context.GetDataStore("Default");

}

public void release( )
{
}
public void execute( string aP0_TipFuncao ,
ref string aP1_ValCampo )
{
// Any code other than "OBTER" or "GRAVA" skips both branches, so the ref value comes back
// unchanged after a commit.
this.AV10TipFuncao = aP0_TipFuncao;
this.AV13ValCampo = aP1_ValCampo;
initialize();
executePrivate();
aP1_ValCampo=this.AV13ValCampo;
}

public string executeUdp( string aP0_TipFuncao )
{
execute(aP0_TipFuncao, ref aP1_ValCampo);
return AV13ValCampo ;
}

public void executeSubmit( string aP0_TipFuncao ,
ref string aP1_ValCampo )
{
pgsp172 objpgsp172;
// Works on a fresh instance whose context is set up from this one by SetSubmitInitialConfig,
// queued on the thread pool; exceptions thrown there are logged by executePrivateCatch and never
// reach the caller.
objpgsp172 = new pgsp172();
objpgsp172.AV10TipFuncao = aP0_TipFuncao;
objpgsp172.AV13ValCampo = aP1_ValCampo;
objpgsp172.context.SetSubmitInitialConfig(context);
objpgsp172.initialize();
ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp172);
aP1_ValCampo=this.AV13ValCampo;
}

private void executePrivateCatch( object stateInfo )
{
try
{
((pgsp172)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog("Design", e);
}
}

private void executePrivate( )
{
// Both selects cut the first 14 characters in SQL, and AV12UsbCod repeats that cut in code for the
// insert, so reads and the insert address the same UsbCod.
AV11TrnCod = AV9Sessao.Get("Nome_estacao_intercambio");
AV12UsbCod = StringUtil.Substring( AV11TrnCod, 1, 14);
if ( StringUtil.StrCmp(AV10TipFuncao, "OBTER") == 0 )
{
/* Using cursor P00RG2 */
pr_default.execute(0, new Object[] {AV11TrnCod});
// Reads at most the first matching row: the loop ends at end of data (status 101) or at the break.
// If no row matches, AV13ValCampo keeps the caller's incoming value.
while ( (pr_default.getStatus(0) != 101) )
{
A1022UsnDesAnot = P00RG2_A1022UsnDesAnot[0] ;
A59UsnNroSeq = P00RG2_A59UsnNroSeq[0] ;
A52UsbCod = P00RG2_A52UsbCod[0] ;
AV13ValCampo = A1022UsnDesAnot ;
/* Exiting from a For First loop. */
if (true) break;
}
pr_default.close(0);
}
else if ( StringUtil.StrCmp(AV10TipFuncao, "GRAVA") == 0 )
{
// Stays "N" unless the select finds the row, and that decides between update and insert below.
AV8IndExiste = "N";
/* Using cursor P00RG3 */
pr_default.execute(1, new Object[] {AV11TrnCod});
while ( (pr_default.getStatus(1) != 101) )
{
A1022UsnDesAnot = P00RG3_A1022UsnDesAnot[0] ;
A59UsnNroSeq = P00RG3_A59UsnNroSeq[0] ;
A52UsbCod = P00RG3_A52UsbCod[0] ;
AV8IndExiste = "S";
// Overwrites the note with the caller's text, and the update is keyed by the code and sequence
// just read.
A1022UsnDesAnot = AV13ValCampo ;
/* Using cursor P00RG4 */
pr_default.execute(2, new Object[] {A1022UsnDesAnot, A52UsbCod, A59UsnNroSeq});
pr_default.close(2);
// Marks EMT014 as changed in the smart cache so cached reads of that table are not reused.
dsDefault.SmartCacheProvider.SetUpdated("EMT014");
/* Exiting from a For First loop. */
if (true) break;
}
pr_default.close(1);
if ( StringUtil.StrCmp(AV8IndExiste, "N") == 0 )
{
A52UsbCod = AV12UsbCod;
// New rows get sequence 999, the same value both selects filter on, so a later OBTER finds the
// inserted text.
A59UsnNroSeq = 999;
A1022UsnDesAnot = AV13ValCampo;
/* Using cursor P00RG5 */
pr_default.execute(3, new Object[] {A52UsbCod, A59UsnNroSeq, A1022UsnDesAnot});
pr_default.close(3);
dsDefault.SmartCacheProvider.SetUpdated("EMT014");
// A status of 1 from the insert sets Gx_err = 1 with the GXM_noupdate message; any other status
// clears both.
if ( (pr_default.getStatus(3) == 1) )
{
context.Gx_err = 1;
Gx_emsg = context.GetMessage( "GXM_noupdate", "");
}
else
{
context.Gx_err = 0;
Gx_emsg = "";
}
}
}
cleanup();
}

public override void cleanup( )
{
   // Commits the update or insert before cursors and connections are closed; this also runs for
   // OBTER.
   context.CommitDataStores( "pgsp172",pr_default);
CloseOpenCursors();
if ( IsMain )
{
context.CloseConnections();
}
exitApplication();
}

protected void CloseOpenCursors( )
{
}

public override void initialize( )
{
AV11TrnCod = "";
AV9Sessao = context.GetSession();
AV12UsbCod = "";
scmdbuf = "";
P00RG2_A1022UsnDesAnot = new string[] {""} ;
P00RG2_A59UsnNroSeq = new short[1] ;
P00RG2_A52UsbCod = new string[] {""} ;
A1022UsnDesAnot = "";
A52UsbCod = "";
AV8IndExiste = "";
P00RG3_A1022UsnDesAnot = new string[] {""} ;
P00RG3_A59UsnNroSeq = new short[1] ;
P00RG3_A52UsbCod = new string[] {""} ;
Gx_emsg = "";
// Buffer order must match the cursor indexes in pgsp172__default. Cursors 0 and 1 fill these three
// arrays (text, sequence, code), and cursors 2 and 3 return no columns.
pr_default = new DataStoreProvider(context, new pgsp172__default(),
new Object[][] {
new Object[] {
P00RG2_A1022UsnDesAnot, P00RG2_A59UsnNroSeq, P00RG2_A52UsbCod
}
, new Object[] {
P00RG3_A1022UsnDesAnot, P00RG3_A59UsnNroSeq, P00RG3_A52UsbCod
}
, new Object[] {
}
, new Object[] {
}
}
);
/* GeneXus formulas. */
context.Gx_err = 0;
}

private short A59UsnNroSeq ;
private int GX_INS20 ;
private string AV10TipFuncao ;
private string AV11TrnCod ;
private string AV12UsbCod ;
private string scmdbuf ;
private string A52UsbCod ;
private string AV8IndExiste ;
private string Gx_emsg ;
private string AV13ValCampo ;
private string A1022UsnDesAnot ;
private IGxSession AV9Sessao ;
private IGxDataStore dsDefault ;
private IDataStoreProvider pr_default ;
private string[] P00RG2_A1022UsnDesAnot ;
private short[] P00RG2_A59UsnNroSeq ;
private string[] P00RG2_A52UsbCod ;
private string[] P00RG3_A1022UsnDesAnot ;
private short[] P00RG3_A59UsnNroSeq ;
private string[] P00RG3_A52UsbCod ;
private string aP1_ValCampo ;
}

public class pgsp172__default : DataStoreHelperBase, IDataStoreHelper
{
public ICursor[] getCursors( )
{
cursorDefinitions();
return new Cursor[] {
 new ForEachCursor(def[0])
,new ForEachCursor(def[1])
,new UpdateCursor(def[2])
,new UpdateCursor(def[3])
};
}

private static CursorDef[] def;
private void cursorDefinitions( )
{
// def is static, so the definitions are built on the first call and shared by every instance.
if ( def == null )
{
 Object[] prmP00RG2;
 prmP00RG2 = new Object[] {
new ParDef("AV11TrnCod",GXType.Char,40,0)
};
 Object[] prmP00RG3;
 prmP00RG3 = new Object[] {
new ParDef("AV11TrnCod",GXType.Char,40,0)
};
 Object[] prmP00RG4;
 prmP00RG4 = new Object[] {
new ParDef("A1022UsnDesAnot",GXType.LongVarChar,2097152,0) ,
new ParDef("A52UsbCod",GXType.Char,14,0) ,
new ParDef("A59UsnNroSeq",GXType.Int16,3,0)
};
 Object[] prmP00RG5;
 prmP00RG5 = new Object[] {
new ParDef("A52UsbCod",GXType.Char,14,0) ,
new ParDef("A59UsnNroSeq",GXType.Int16,3,0) ,
new ParDef("A1022UsnDesAnot",GXType.LongVarChar,2097152,0)
};
// The two selects are identical: index 0 serves OBTER and index 1 serves GRAVA. Each ParDef list
// follows the placeholder order of its SQL.
def= new CursorDef[] {
new CursorDef("P00RG2", "SELECT UsnDesAnot, UsnNroSeq, UsbCod FROM EMT014 WHERE UsbCod = SUBSTR(:AV11TrnCod, 1, 14) AND UsnNroSeq = 999 ORDER BY UsbCod, UsnNroSeq ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RG2, 1, GxCacheFrequency.OFF ,true,false )
,new CursorDef("P00RG3", "SELECT UsnDesAnot, UsnNroSeq, UsbCod FROM EMT014 WHERE UsbCod = SUBSTR(:AV11TrnCod, 1, 14) AND UsnNroSeq = 999 ORDER BY UsbCod, UsnNroSeq ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RG3, 1, GxCacheFrequency.OFF ,true,false )
,new CursorDef("P00RG4", "UPDATE EMT014 SET UsnDesAnot=:A1022UsnDesAnot  WHERE UsbCod = :A52UsbCod and UsnNroSeq = :A59UsnNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RG4)
,new CursorDef("P00RG5", "INSERT INTO EMT014(UsbCod, UsnNroSeq, UsnDesAnot) VALUES(:A52UsbCod, :A59UsnNroSeq, :A1022UsnDesAnot)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RG5)
};
}
}

public void getResults( int cursor ,
IFieldGetter rslt ,
Object[] buf )
{
// Column 3 is read as a fixed 14-character string, the same size as the UsbCod parameter.
switch ( cursor )
{
case 0 :
((string[]) buf[0])[0] = rslt.getLongVarchar(1);
((short[]) buf[1])[0] = rslt.getShort(2);
((string[]) buf[2])[0] = rslt.getString(3, 14);
return;
case 1 :
((string[]) buf[0])[0] = rslt.getLongVarchar(1);
((short[]) buf[1])[0] = rslt.getShort(2);
((string[]) buf[2])[0] = rslt.getString(3, 14);
return;
}
}

public void setParameters( int cursor ,
IFieldSetter stmt ,
Object[] parms )
{
// Casts follow the Object arrays passed to pr_default.execute: the update takes text, code and
// sequence, and the insert takes code, sequence and text.
switch ( cursor )
{
case 0 :
stmt.SetParameter(1, (string)parms[0]);
return;
case 1 :
stmt.SetParameter(1, (string)parms[0]);
return;
case 2 :
stmt.SetParameter(1, (string)parms[0]);
stmt.SetParameter(2, (string)parms[1]);
stmt.SetParameter(3, (short)parms[2]);
return;
case 3 :
stmt.SetParameter(1, (string)parms[0]);
stmt.SetParameter(2, (short)parms[1]);
stmt.SetParameter(3, (string)parms[2]);
return;
}
}

}

}
