using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class gravaindicadormodificacaoemdocumento : GXProcedure
{
   public gravaindicadormodificacaoemdocumento( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public gravaindicadormodificacaoemdocumento( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( int aP0_DocNro ,
                        string aP1_DocIndicadorAtualizacao )
   {
      this.A5DocNro = aP0_DocNro;
      this.AV8DocIndicadorAtualizacao = aP1_DocIndicadorAtualizacao;
      initialize();
      executePrivate();
   }

   public void executeSubmit( int aP0_DocNro ,
                              string aP1_DocIndicadorAtualizacao )
   {
      gravaindicadormodificacaoemdocumento objgravaindicadormodificacaoemdocumento;
      objgravaindicadormodificacaoemdocumento = new gravaindicadormodificacaoemdocumento();
      objgravaindicadormodificacaoemdocumento.A5DocNro = aP0_DocNro;
      objgravaindicadormodificacaoemdocumento.AV8DocIndicadorAtualizacao = aP1_DocIndicadorAtualizacao;
      objgravaindicadormodificacaoemdocumento.context.SetSubmitInitialConfig(context);
      objgravaindicadormodificacaoemdocumento.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravaindicadormodificacaoemdocumento);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gravaindicadormodificacaoemdocumento)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   private void executePrivate( )
   {
      /* Using cursor P001N2 */
      pr_default.execute(0, new Object[] {AV8DocIndicadorAtualizacao, A5DocNro});
      pr_default.close(0);
      dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
      /* End optimized UPDATE. */
      cleanup();
   }

   public override void cleanup( )
   {
      context.CommitDataStores( "gravaindicadormodificacaoemdocumento",pr_default);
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
      A506DocInd1 = "";
      pr_default = new DataStoreProvider(context, new gravaindicadormodificacaoemdocumento__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
      /* Execute Start event if defined. */
      context.Gx_err = 0;
   }

   private string A506DocInd1 ;
   private int A5DocNro ;
   private string AV8DocIndicadorAtualizacao ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

public class gravaindicadormodificacaoemdocumento__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP001N2 ;
         prmP001N2 = new Object[] {
         new Object[] {"DocInd1",GXType.Char,1,0} ,
         new Object[] {"DocNro",GXType.Int32,6,0}
         } ;
         def= new CursorDef[] {
             new CursorDef("P001N2", "UPDATE T0008 SET DocInd1=:DocInd1  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001N2)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
      }
   }

}

#if false // built from app/GeneXus/Programs/desfrangalhatextoentreaspasirregular.cs
public class desfrangalhatextoentreaspasirregular : GXProcedure
{
   public desfrangalhatextoentreaspasirregular( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public desfrangalhatextoentreaspasirregular( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_LinhaEntrada ,
                        string aP1_ChrSeparador ,
                        string aP2_ChrInicioFimCampos ,
                        out string[] aP3_VetTextos ,
                        out int aP4_QtdTextos )
   {
      this.AV19LinhaEntrada = aP0_LinhaEntrada;
      this.AV16ChrSeparador = aP1_ChrSeparador;
      this.AV23ChrInicioFimCampos = aP2_ChrInicioFimCampos;
      this.AV13VetTextos = new string [200] ;
      GX_I = 1 ;
      while ( GX_I <= 200 )
      {
         this.AV13VetTextos[GX_I-1] = "";
         GX_I = (int)(GX_I+1) ;
      }
      this.AV14QtdTextos = 0 ;
      initialize();
      executePrivate();
      aP3_VetTextos=this.AV13VetTextos;
      aP4_QtdTextos=this.AV14QtdTextos;
   }

   public int executeUdp( string aP0_LinhaEntrada ,
                          string aP1_ChrSeparador ,
                          string aP2_ChrInicioFimCampos ,
                          out string[] aP3_VetTextos )
   {
      execute(aP0_LinhaEntrada, aP1_ChrSeparador, aP2_ChrInicioFimCampos, out aP3_VetTextos, out aP4_QtdTextos);
      return AV14QtdTextos ;
   }

   public void executeSubmit( string aP0_LinhaEntrada ,
                              string aP1_ChrSeparador ,
                              string aP2_ChrInicioFimCampos ,
                              out string[] aP3_VetTextos ,
                              out int aP4_QtdTextos )
   {
      desfrangalhatextoentreaspasirregular objdesfrangalhatextoentreaspasirregular;
      objdesfrangalhatextoentreaspasirregular = new desfrangalhatextoentreaspasirregular();
      objdesfrangalhatextoentreaspasirregular.AV19LinhaEntrada = aP0_LinhaEntrada;
      objdesfrangalhatextoentreaspasirregular.AV16ChrSeparador = aP1_ChrSeparador;
      objdesfrangalhatextoentreaspasirregular.AV23ChrInicioFimCampos = aP2_ChrInicioFimCampos;
      objdesfrangalhatextoentreaspasirregular.AV13VetTextos = new string [200] ;
      GX_I = 1 ;
      while ( GX_I <= 200 )
      {
         objdesfrangalhatextoentreaspasirregular.AV13VetTextos[GX_I-1] = "";
         GX_I = (int)(GX_I+1) ;
      }
      objdesfrangalhatextoentreaspasirregular.AV14QtdTextos = 0 ;
      objdesfrangalhatextoentreaspasirregular.context.SetSubmitInitialConfig(context);
      objdesfrangalhatextoentreaspasirregular.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhatextoentreaspasirregular);
      aP3_VetTextos=this.AV13VetTextos;
      aP4_QtdTextos=this.AV14QtdTextos;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((desfrangalhatextoentreaspasirregular)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   private void executePrivate( )
   {
      AV9i = 1 ;
      while ( AV9i <= 200 )
      {
         AV13VetTextos[AV9i-1] = "";
         AV9i = (int)(AV9i+1) ;
      }
      AV18LinhaEntradaAux = StringUtil.Trim( AV19LinhaEntrada) ;
      AV8TamCampo = (int)(StringUtil.Len( AV18LinhaEntradaAux)) ;
      AV20Posicao = "INICIO" ;
      AV14QtdTextos = 0 ;
      AV21CampoRecebedor = "" ;
      AV9i = 1 ;
      while ( AV9i <= AV8TamCampo )
      {
         AV11CharLido = StringUtil.Substring( AV18LinhaEntradaAux, AV9i, 1) ;
         if ( StringUtil.StrCmp(AV11CharLido, AV23ChrInicioFimCampos) == 0 )
         {
            if ( StringUtil.StrCmp(AV20Posicao, "INICIO") == 0 )
            {
               AV20Posicao = "FINAL" ;
               AV21CampoRecebedor = "" ;
               AV22TamRecebedor = 0 ;
            }
            else
            {
               AV20Posicao = "INICIO" ;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV9i = (int)(AV9i+1) ;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 ) && ( StringUtil.StrCmp(AV20Posicao, "INICIO") == 0 ) )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               AV21CampoRecebedor = StringUtil.Substring( AV21CampoRecebedor, 1, AV22TamRecebedor) + AV11CharLido ;
               AV22TamRecebedor = (int)(AV22TamRecebedor+1) ;
            }
         }
         AV9i = (int)(AV9i+1) ;
      }
      /* Execute user subroutine: S111 */
      if ( AV9i <= AV8TamCampo + 1 )
      {
         S111 ();
      }
      if ( returnInSub )
      {
         cleanup();
         return;
      }
      cleanup();
   }

   protected void S111( )
   {
      /* 'TRATA AUXILIAR' Routine */
      if ( AV14QtdTextos < 200 )
      {
         AV14QtdTextos = (int)(AV14QtdTextos+1) ;
         AV13VetTextos[AV14QtdTextos-1] = AV21CampoRecebedor;
         AV21CampoRecebedor = "" ;
      }
      else
      {
         AV15TemErro = "S" ;
         Gx_msg = "Esgotou capacidade de 99 expressoes" ;
      }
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
      AV18LinhaEntradaAux = "" ;
      AV20Posicao = "" ;
      AV21CampoRecebedor = "" ;
      AV11CharLido = "" ;
      AV15TemErro = "" ;
      Gx_msg = "" ;
      context.Gx_err = 0;
   }

   private int GX_I ;
   private int AV14QtdTextos ;
   private int AV9i ;
   private int AV8TamCampo ;
   private int AV22TamRecebedor ;
   private string AV19LinhaEntrada ;
   private string AV16ChrSeparador ;
   private string AV23ChrInicioFimCampos ;
   private string[] AV13VetTextos ;
   private string AV18LinhaEntradaAux ;
   private string AV20Posicao ;
   private string AV21CampoRecebedor ;
   private string AV11CharLido ;
   private string AV15TemErro ;
   private string Gx_msg ;
   private bool returnInSub ;
   private string[] aP3_VetTextos ;
   private int aP4_QtdTextos ;
}
#endif

#if false // built from app/GeneXus/Programs/gravacomplementoparaoperador.cs
public class gravacomplementoparaoperador : GXProcedure
{
   public gravacomplementoparaoperador( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public gravacomplementoparaoperador( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( string aP0_ParmCodOperador ,
                        string aP1_ParmTipComplemento ,
                        string aP2_ParmValConteudo )
   {
      this.AV9ParmCodOperador = aP0_ParmCodOperador;
      this.AV10ParmTipComplemento = aP1_ParmTipComplemento;
      this.AV11ParmValConteudo = aP2_ParmValConteudo;
      initialize();
      executePrivate();
   }

   public void executeSubmit( string aP0_ParmCodOperador ,
                              string aP1_ParmTipComplemento ,
                              string aP2_ParmValConteudo )
   {
      gravacomplementoparaoperador objgravacomplementoparaoperador;
      objgravacomplementoparaoperador = new gravacomplementoparaoperador();
      objgravacomplementoparaoperador.AV9ParmCodOperador = aP0_ParmCodOperador;
      objgravacomplementoparaoperador.AV10ParmTipComplemento = aP1_ParmTipComplemento;
      objgravacomplementoparaoperador.AV11ParmValConteudo = aP2_ParmValConteudo;
      objgravacomplementoparaoperador.context.SetSubmitInitialConfig(context);
      objgravacomplementoparaoperador.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravacomplementoparaoperador);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gravacomplementoparaoperador)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   private void executePrivate( )
   {
      AV8IndJaExiste = "N" ;
      /* Using cursor P003H2 */
      pr_default.execute(0, new Object[] {AV9ParmCodOperador, AV10ParmTipComplemento});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1151CpoValCont = P003H2_A1151CpoValCont[0] ;
         n1151CpoValCont = P003H2_n1151CpoValCont[0] ;
         A306CpoTipComp = P003H2_A306CpoTipComp[0] ;
         A124UsuCod = P003H2_A124UsuCod[0] ;
         A1151CpoValCont = AV11ParmValConteudo ;
         n1151CpoValCont = false ;
         AV8IndJaExiste = "S" ;
         /* Using cursor P003H3 */
         pr_default.execute(1, new Object[] {n1151CpoValCont, A1151CpoValCont, A124UsuCod, A306CpoTipComp});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("T0108") ;
         break;
      }
      pr_default.close(0);
      if ( StringUtil.StrCmp(AV8IndJaExiste, "N") == 0 )
      {
         A124UsuCod = AV9ParmCodOperador ;
         A306CpoTipComp = AV10ParmTipComplemento ;
         A1151CpoValCont = AV11ParmValConteudo ;
         n1151CpoValCont = false ;
         /*
            INSERT RECORD ON TABLE T0108

         */
         A1149CpoInd1 = "" ;
         n1149CpoInd1 = false ;
         A1150CpoInd2 = "" ;
         n1150CpoInd2 = false ;
         /* Using cursor P003H4 */
         pr_default.execute(2, new Object[] {A124UsuCod, A306CpoTipComp, n1149CpoInd1, A1149CpoInd1, n1150CpoInd2, A1150CpoInd2, n1151CpoValCont, A1151CpoValCont});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("T0108") ;
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      cleanup();
   }

   public override void cleanup( )
   {
      context.CommitDataStores( "gravacomplementoparaoperador",pr_default);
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
      AV8IndJaExiste = "" ;
      scmdbuf = "" ;
      P003H2_A1151CpoValCont = new string[] {""} ;
      P003H2_n1151CpoValCont = new bool[] {false} ;
      P003H2_A306CpoTipComp = new string[] {""} ;
      P003H2_A124UsuCod = new string[] {""} ;
      A1151CpoValCont = "" ;
      A306CpoTipComp = "" ;
      A124UsuCod = "" ;
      A1149CpoInd1 = "" ;
      A1150CpoInd2 = "" ;
      Gx_emsg = "" ;
      pr_default = new DataStoreProvider(context, new gravacomplementoparaoperador__default(),
         new Object[][] {
             new Object[] {
            P003H2_A1151CpoValCont, P003H2_n1151CpoValCont, P003H2_A306CpoTipComp, P003H2_A124UsuCod
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      /* Execute Start event if defined. */
      context.Gx_err = 0;
   }

   private int GX_INS119 ;
   private string AV9ParmCodOperador ;
   private string AV10ParmTipComplemento ;
   private string AV8IndJaExiste ;
   private string scmdbuf ;
   private string A306CpoTipComp ;
   private string A124UsuCod ;
   private string A1149CpoInd1 ;
   private string A1150CpoInd2 ;
   private string Gx_emsg ;
   private bool n1151CpoValCont ;
   private bool n1149CpoInd1 ;
   private bool n1150CpoInd2 ;
   private string AV11ParmValConteudo ;
   private string A1151CpoValCont ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P003H2_A1151CpoValCont ;
   private bool[] P003H2_n1151CpoValCont ;
   private string[] P003H2_A306CpoTipComp ;
   private string[] P003H2_A124UsuCod ;
}

public class gravacomplementoparaoperador__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new UpdateCursor(def[2])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP003H2 ;
         prmP003H2 = new Object[] {
         new Object[] {"AV9ParmCodOperador",GXType.Char,6,0} ,
         new Object[] {"AV10ParmTipComplemento",GXType.Char,1,0}
         } ;
         Object[] prmP003H3 ;
         prmP003H3 = new Object[] {
         new Object[] {"CpoValCont",GXType.Clob,30720,0} ,
         new Object[] {"UsuCod",GXType.Char,6,0} ,
         new Object[] {"CpoTipComp",GXType.Char,1,0}
         } ;
         Object[] prmP003H4 ;
         prmP003H4 = new Object[] {
         new Object[] {"UsuCod",GXType.Char,6,0} ,
         new Object[] {"CpoTipComp",GXType.Char,1,0} ,
         new Object[] {"CpoInd1",GXType.Char,1,0} ,
         new Object[] {"CpoInd2",GXType.Char,1,0} ,
         new Object[] {"CpoValCont",GXType.Clob,30720,0}
         } ;
         def= new CursorDef[] {
             new CursorDef("P003H2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV9ParmCodOperador and CpoTipComp = :AV10ParmTipComplemento ORDER BY UsuCod, CpoTipComp  FOR UPDATE OF CpoValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003H2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P003H3", "UPDATE T0108 SET CpoValCont=:CpoValCont  WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003H3)
            ,new CursorDef("P003H4", "INSERT INTO T0108(UsuCod, CpoTipComp, CpoInd1, CpoInd2, CpoValCont) VALUES(:UsuCod, :CpoTipComp, :CpoInd1, :CpoInd2, :CpoValCont)", GxErrorMask.GX_NOMASK,prmP003H4)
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
               ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 1);
               ((string[]) buf[3])[0] = rslt.getString(3, 6);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      bool isNull;
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 1 :
               isNull = (bool)parms[0];
               if ( isNull )
               {
                  stmt.setNull( 1 , SqlDbType.Text );
               }
               else
               {
                  stmt.SetParameterLVChar(1, (string)parms[1]);
               }
               stmt.SetParameterChar(2, (string)parms[2]);
               stmt.SetParameterChar(3, (string)parms[3]);
               break;
            case 2 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               isNull = (bool)parms[2];
               if ( isNull )
               {
                  stmt.setNull( 3 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(3, (string)parms[3]);
               }
               isNull = (bool)parms[4];
               if ( isNull )
               {
                  stmt.setNull( 4 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(4, (string)parms[5]);
               }
               isNull = (bool)parms[6];
               if ( isNull )
               {
                  stmt.setNull( 5 , SqlDbType.Text );
               }
               else
               {
                  stmt.SetParameterLVChar(5, (string)parms[7]);
               }
               break;
      }
   }

}
#endif

#if false // built from app/GeneXus/Programs/pmip046.cs
public class pmip046 : GXProcedure
{
   public pmip046( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public pmip046( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( ref string aP0_UsuCod )
   {
      this.AV9UsuCod = aP0_UsuCod;
      initialize();
      executePrivate();
      aP0_UsuCod=this.AV9UsuCod;
   }

   public string executeUdp( )
   {
      execute(ref aP0_UsuCod);
      return AV9UsuCod ;
   }

   public void executeSubmit( ref string aP0_UsuCod )
   {
      pmip046 objpmip046;
      objpmip046 = new pmip046();
      objpmip046.AV9UsuCod = aP0_UsuCod;
      objpmip046.context.SetSubmitInitialConfig(context);
      objpmip046.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmip046);
      aP0_UsuCod=this.AV9UsuCod;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pmip046)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   private void executePrivate( )
   {
      AV8TxtCookie = context.GetSession().Get( "multiacervoidoperador") ;
      AV10IndStatus = StringUtil.Substring( AV8TxtCookie, 1, 1) ;
      if ( StringUtil.StrCmp(AV10IndStatus, "1") == 0 )
      {
         AV9UsuCod = StringUtil.Substring( AV8TxtCookie, 2, 6) ;
      }
      else
      {
         AV9UsuCod = "" ;
      }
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
      AV8TxtCookie = "" ;
      AV10IndStatus = "" ;
      context.Gx_err = 0;
   }

   private string AV9UsuCod ;
   private string AV8TxtCookie ;
   private string AV10IndStatus ;
   private string aP0_UsuCod ;
}
#endif

}
