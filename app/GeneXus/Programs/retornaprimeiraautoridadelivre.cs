/*
 * Searches MAT013 for an AtdNro with no row, counting up from 1 and using a bound obtained from
 * pmap046. executePrivate first calls pmap046 with operation "OBTER" to get that bound. It then
 * tests AtdNro = 1, 2, 3 and so on, one query each, through the single cursor in
 * retornaprimeiraautoridadelivre__default. It stops at the first number with no row; if rows still
 * exist once the counter passes the bound, it stops and returns the counter plus one. The result
 * leaves through execute's out parameter or executeUdp's return value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class retornaprimeiraautoridadelivre : GXProcedure
{
public retornaprimeiraautoridadelivre( )
{
context = new GxContext( );
DataStoreUtil.LoadDataStores( context);
dsDefault = this.context.GetDataStore("Default");
IsMain = true;
context.SetDefaultTheme("MultiAcervo");
}

public retornaprimeiraautoridadelivre( IGxContext context )
{
this.context = context;
IsMain = false;
dsDefault = context.GetDataStore("Default");

}

public void release( )
{
}
public void execute( out int aP0_AtdNroPrimeiro )
{
this.AV8AtdNroPrimeiro = 0 ;
initialize();
executePrivate();
aP0_AtdNroPrimeiro=this.AV8AtdNroPrimeiro;
}

public int executeUdp( )
{
execute(out aP0_AtdNroPrimeiro);
return AV8AtdNroPrimeiro ;
}

public void executeSubmit( out int aP0_AtdNroPrimeiro )
{
retornaprimeiraautoridadelivre objretornaprimeiraautoridadelivre;
// Submitted runs use a new instance on the thread pool, and errors there are only logged.
objretornaprimeiraautoridadelivre = new retornaprimeiraautoridadelivre();
objretornaprimeiraautoridadelivre.AV8AtdNroPrimeiro = 0 ;
objretornaprimeiraautoridadelivre.context.SetSubmitInitialConfig(context);
objretornaprimeiraautoridadelivre.initialize();
ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaprimeiraautoridadelivre);
aP0_AtdNroPrimeiro=this.AV8AtdNroPrimeiro;
}

private void executePrivateCatch( object stateInfo )
{
try
{
((retornaprimeiraautoridadelivre)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog("Design", e);
}
}

private void executePrivate( )
{
AV8AtdNroPrimeiro = 0 ;
GXt_char1 = "OBTER";
// The operation code is passed by ref, so it goes through the temporary GXt_char1 rather than a
// literal.
new pmap046(context ).execute( ref  GXt_char1, ref  AV9AtdNroMaior) ;
AV12PodeSair = "N";
AV10i = 1 ;
// Runs until a stop condition sets the flag to "S", issuing one query per pass for the current
// counter.
while ( StringUtil.StrCmp(AV12PodeSair, "N") == 0 )
{
AV11IndAchou = "N";
/* Using cursor P01EL2 */
pr_default.execute(0, new Object[] {AV10i});
// Only existence matters: the first row sets the flag and the loop breaks.
while ( (pr_default.getStatus(0) != 101) )
{
A255AtdNro = P01EL2_A255AtdNro[0] ;
A379AtdCampo1L = P01EL2_A379AtdCampo1L[0] ;
AV11IndAchou = "S";
/* Exiting from a For First loop. */
if (true) break;
}
pr_default.close(0);
if ( StringUtil.StrCmp(AV11IndAchou, "N") == 0 )
{
AV8AtdNroPrimeiro = AV10i;
AV12PodeSair = "S";
}
else
{
// Example: with rows 1 and 2 present and a bound of 0, i = 1 is found and 1 > 0, so 2 is returned.
// With the same rows and a bound of 10, i = 3 has no row and 3 is returned.
if ( AV10i > AV9AtdNroMaior )
{
AV8AtdNroPrimeiro = (int)(AV10i+1);
AV12PodeSair = "S";
}
}
AV10i = (int)(AV10i+1);
}
cleanup();
}

public override void cleanup( )
{
// Nothing is committed, because this procedure only reads.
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
GXt_char1 = "";
AV12PodeSair = "";
AV11IndAchou = "";
scmdbuf = "";
P01EL2_A255AtdNro = new int[1] ;
P01EL2_A379AtdCampo1L = new string[] {""} ;
A379AtdCampo1L = "";
// Buffers for cursor 0 hold the number and a 30-character column, and getResults fills them in
// that order.
pr_default = new DataStoreProvider(context, new retornaprimeiraautoridadelivre__default(),
new Object[][] {
new Object[] {
P01EL2_A255AtdNro, P01EL2_A379AtdCampo1L
}
}
);
/* GeneXus formulas. */
context.Gx_err = 0;
}

private int AV8AtdNroPrimeiro ;
private int AV9AtdNroMaior ;
private int AV10i ;
private int A255AtdNro ;
private string GXt_char1 ;
private string AV12PodeSair ;
private string AV11IndAchou ;
private string scmdbuf ;
private string A379AtdCampo1L ;
private IGxDataStore dsDefault ;
private IDataStoreProvider pr_default ;
private int[] P01EL2_A255AtdNro ;
private string[] P01EL2_A379AtdCampo1L ;
private int aP0_AtdNroPrimeiro ;
}

public class retornaprimeiraautoridadelivre__default : DataStoreHelperBase, IDataStoreHelper
{
public ICursor[] getCursors( )
{
cursorDefinitions();
return new Cursor[] {
 new ForEachCursor(def[0])
};
}

private static CursorDef[] def;
private void cursorDefinitions( )
{
// def is static, so it is built once and shared across instances.
if ( def == null )
{
 Object[] prmP01EL2;
 prmP01EL2 = new Object[] {
new ParDef("AV10i",GXType.Int32,7,0)
};
// The filter is on the same column as ORDER BY, so every returned row carries the queried number.
def= new CursorDef[] {
new CursorDef("P01EL2", "SELECT AtdNro, AtdCampo1L FROM MAT013 WHERE AtdNro = :AV10i ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EL2, 1, GxCacheFrequency.OFF ,false,true )
};
}
}

public void getResults( int cursor ,
IFieldGetter rslt ,
Object[] buf )
{
switch ( cursor )
{
case 0 :
((int[]) buf[0])[0] = rslt.getInt(1);
((string[]) buf[1])[0] = rslt.getString(2, 30);
return;
}
}

public void setParameters( int cursor ,
IFieldSetter stmt ,
Object[] parms )
{
switch ( cursor )
{
case 0 :
stmt.SetParameter(1, (int)parms[0]);
return;
}
}

}

}
