using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public class privebex__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH006H2;
          prmH006H2 = new Object[] {
          new Object[] {"AV31TidCod",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"lV16DscInicioTitulo",GeneXus.Data.GXType.Char,30,0} ,
          new Object[] {"AV16DscInicioTitulo",GeneXus.Data.GXType.Char,30,0} ,
          new Object[] {"AV43ScrIndPublicacao",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0}
          } ;
          Object[] prmH006H3;
          prmH006H3 = new Object[] {
          new Object[] {"AV31TidCod",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"lV16DscInicioTitulo",GeneXus.Data.GXType.Char,30,0} ,
          new Object[] {"AV16DscInicioTitulo",GeneXus.Data.GXType.Char,30,0} ,
          new Object[] {"AV43ScrIndPublicacao",GeneXus.Data.GXType.Char,1,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("H006H2", "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT  /*+ FIRST_ROWS(16) */ T2.TidIndModo, T1.DocAnoEdic, T1.DocDesTitu, T1.DocNro, T1.TidCod FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE (:AV31TidCod = ' ' or T1.TidCod = :AV31TidCod) AND (T1.DocDesTitu like RTRIM(LTRIM(:lV16DscInicioTitulo)) and Not (rtrim(:AV16DscInicioTitulo) IS NULL)) AND (T2.TidIndModo = :AV43ScrIndPublicacao) ORDER BY T1.DocDesTitu, T1.DocNro) GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006H2, 16,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H006H3", "SELECT COUNT(*) FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE (:AV31TidCod = ' ' or T1.TidCod = :AV31TidCod) AND (T1.DocDesTitu like RTRIM(LTRIM(:lV16DscInicioTitulo)) and Not (rtrim(:AV16DscInicioTitulo) IS NULL)) AND (T2.TidIndModo = :AV43ScrIndPublicacao) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006H3, 1,GxCacheFrequency.OFF ,true,false )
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
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 58);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 3);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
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
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                return;
       }
    }

 }

 // built from app/GeneXus/Programs/pimp031.cs
#if false
 public class pimp031 : GeneXus.Procedure.GXProcedure
 {
    public pimp031( )
    {
       context = new GeneXus.Application.GxContext( ) ;
       GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo");
    }

    public pimp031( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( int aP0_DocNro ,
                         int aP1_DvoNroVolume ,
                         out string aP2_VncCodOrigem )
    {
       this.AV9DocNro = aP0_DocNro;
       this.AV13DvoNroVolume = aP1_DvoNroVolume;
       this.AV8VncCodOrigem = "" ;
       initialize();
       executePrivate();
       aP2_VncCodOrigem=this.AV8VncCodOrigem;
    }

    public string executeUdp( int aP0_DocNro ,
                              int aP1_DvoNroVolume )
    {
       execute(aP0_DocNro, aP1_DvoNroVolume, out aP2_VncCodOrigem);
       return AV8VncCodOrigem ;
    }

    public void executeSubmit( int aP0_DocNro ,
                               int aP1_DvoNroVolume ,
                               out string aP2_VncCodOrigem )
    {
       pimp031 objpimp031;
       objpimp031 = new pimp031();
       objpimp031.AV9DocNro = aP0_DocNro;
       objpimp031.AV13DvoNroVolume = aP1_DvoNroVolume;
       objpimp031.AV8VncCodOrigem = "" ;
       objpimp031.context.SetSubmitInitialConfig(context);
       objpimp031.initialize();
       System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpimp031);
       aP2_VncCodOrigem=this.AV8VncCodOrigem;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((pimp031)stateInfo).executePrivate();
       }
       catch (Exception e)
       {
          GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
       AV11DocNroChar = StringUtil.Str( (decimal)(AV9DocNro), 6, 0);
       AV11DocNroChar = StringUtil.StringReplace( AV11DocNroChar, " ", "0");
       AV14DvoNroVolumeChar = StringUtil.Str( (decimal)(AV13DvoNroVolume), 6, 0);
       AV14DvoNroVolumeChar = StringUtil.StringReplace( AV14DvoNroVolumeChar, " ", "0");
       AV8VncCodOrigem = "F" + AV11DocNroChar + AV14DvoNroVolumeChar;
       cleanup();
    }

    public override void cleanup( )
    {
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
       AV11DocNroChar = "";
       AV14DvoNroVolumeChar = "";
       context.Gx_err = 0;
    }

    private int AV9DocNro ;
    private int AV13DvoNroVolume ;
    private string AV8VncCodOrigem ;
    private string AV11DocNroChar ;
    private string AV14DvoNroVolumeChar ;
    private string aP2_VncCodOrigem ;
 }
#endif

}
