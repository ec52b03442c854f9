/*
 * Registers an operator in a remote customer-service system through a SOAP web service. Given a
 * user code, it reads the user's name, email, mobile and phone from the USUARIO table through
 * cursor P01UK2. It then runs a chain of checks, each guarded by the AV13TemErro flag ("N" means
 * no error, "S" means error): the user data, a client code for integration type 13, the company
 * names returned by pcop031, and the server settings. If every check passes, it sets up a location
 * and calls the web service, and the service's returned text becomes the message. The message is
 * added to the message list whether the call succeeded or failed, and then cleanup runs. The
 * companion __default class supplies the cursor's SQL and maps its columns into the buffers that
 * initialize registers.
 */
using System;
 using System.Threading;
 using GeneXus.Application;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Locations;
 using GeneXus.Db;
 using GeneXus.Reorg;
 using GeneXus.Procedure;
 using GeneXus.Utils;

namespace GeneXus.Programs {
public class realizacadastrooperadornosistemadeatendimentoaocliente : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it builds its own context and loads the data stores, and IsMain is
   /// true, so cleanup closes the connections afterwards.
   /// </summary>
   public realizacadastrooperadornosistemadeatendimentoaocliente( )
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Nested-call constructor: it shares the caller's context, and IsMain is false, so cleanup
   /// leaves the caller's connections open.
   /// </summary>
   public realizacadastrooperadornosistemadeatendimentoaocliente( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point. initialize must run before executePrivate, because it creates
   /// pr_default and the web service object that executePrivate uses.
   /// </summary>
   public void execute( string aP0_ParmCodUsuario )
   {
      this.AV8ParmCodUsuario = aP0_ParmCodUsuario;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the work on a new instance with its own context, seeded from this context's submit
   /// settings, and returns at once. The result only reaches the message list of that new context,
   /// or the event log if an exception is thrown.
   /// </summary>
   public void executeSubmit( string aP0_ParmCodUsuario )
   {
      realizacadastrooperadornosistemadeatendimentoaocliente objrealizacadastrooperadornosistemadeatendimentoaocliente;
      objrealizacadastrooperadornosistemadeatendimentoaocliente = new realizacadastrooperadornosistemadeatendimentoaocliente();
      objrealizacadastrooperadornosistemadeatendimentoaocliente.AV8ParmCodUsuario = aP0_ParmCodUsuario;
      objrealizacadastrooperadornosistemadeatendimentoaocliente.context.SetSubmitInitialConfig(context);
      objrealizacadastrooperadornosistemadeatendimentoaocliente.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objrealizacadastrooperadornosistemadeatendimentoaocliente);
   }

   /// <summary>
   /// The exception is written to the event log and not rethrown, since an exception left
   /// unhandled on a pool thread would end the whole process.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((realizacadastrooperadornosistemadeatendimentoaocliente)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   /// <summary>
   /// Each stage runs only while AV13TemErro is still "N". The first failing stage sets "S" and its
   /// own Gx_msg, and every later stage is skipped.
   /// </summary>
   void executePrivate( )
   {
      AV13TemErro = "N";
      if ( StringUtil.StrCmp(AV13TemErro, "N") == 0 )
      {
         // RTrim runs before the emptiness test, so a code made only of spaces counts as missing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ParmCodUsuario)) )
         {
            /* Using cursor P01UK2 */
            pr_default.execute(0, new Object[] {AV8ParmCodUsuario});
            // Status 101 means no row matched. In that case the AV user fields keep the empty
            // strings set by initialize, so the next stage fails with the missing name, email and
            // mobile message.
            if ( pr_default.getStatus(0) != 101 )
            {
               A124UsuCod = P01UK2_A124UsuCod[0];
               A1039UsuNom = P01UK2_A1039UsuNom[0];
               A1260UsuEndEmai = P01UK2_A1260UsuEndEmai[0];
               A1259UsuNroCelu = P01UK2_A1259UsuNroCelu[0];
               A1258UsuNroFone = P01UK2_A1258UsuNroFone[0];
               AV12UsuNom = A1039UsuNom;
               AV9UsuEndEmail = A1260UsuEndEmai;
               AV10UsuNroCelular = A1259UsuNroCelu;
               AV11UsuNroFone = A1258UsuNroFone;
            }
            // The cursor is closed whether or not a row was read.
            pr_default.close(0);
         }
         else
         {
            AV13TemErro = "S";
            Gx_msg = "Código do operador não pode ser nulo";
         }
      }
      if ( StringUtil.StrCmp(AV13TemErro, "N") == 0 )
      {
         // The landline number (AV11UsuNroFone) is not required; only name, email and mobile are
         // checked.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12UsuNom)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9UsuEndEmail)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10UsuNroCelular)) )
         {
            AV13TemErro = "S";
            Gx_msg = "O operador deve possuir nome, email e número de celular";
         }
      }
      if ( StringUtil.StrCmp(AV13TemErro, "N") == 0 )
      {
         // The same integration type, 13, is used here to look up the client code and again below
         // to load the server settings.
         AV14IaeTipIntegracao = 13;
         new retornacodigoclientegestaodeservidor(context ).execute(  AV14IaeTipIntegracao, out  AV15CodClienteGestao) ;
         // A client code of 0 is treated as missing.
         if ( (0==AV15CodClienteGestao) )
         {
            AV13TemErro = "S";
            Gx_msg = "Código do cliente não pode ser nulo, verificar os parâmetros no servidor SAC";
         }
      }
      if ( StringUtil.StrCmp(AV13TemErro, "N") == 0 )
      {
         // pcop031 fills these five values by reference. Only the legal name and the trade name
         // are checked, and only those two are passed to the web service.
         new pcop031(context ).execute(  ref  AV16CliRazSoci,  ref  AV17CliNomFant,  ref  AV18IndViolado,  ref  AV19TipValidade,  ref  AV20DatUltimoUpgrade) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16CliRazSoci)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17CliNomFant)) )
         {
            AV13TemErro = "S";
            Gx_msg = "Razão social e nome fantasia do cliente não podem ser nulos";
         }
      }
      if ( StringUtil.StrCmp(AV13TemErro, "N") == 0 )
      {
         new retornaconfiguracoesservidor(context ).execute( AV14IaeTipIntegracao, out  AV21IaeNomAplicacao, out  AV22IaeNomServidor, out  AV23IaeNroPorta, out  AV24IaeIndRequerAutenticacao, out  AV25IaeTipMetodoAutenticacao, out  AV26IaeValBaseUrlDominio, out  AV27IaeIndProtocoloSeguro, out  AV28IaeCodUsuario, out  AV29IaeValSenha, out  AV30IaeIndDebugar, out  AV36IaeCampo1Livre, out  AV37IaeCampo2Livre, out  AV38IaeInd2Livre, out  AV39IaeDscIdentificacao, out  AV40IaeInd3Livre, out  AV41IaeInd4Livre, out  AV42IaeDscEndereco, out  AV43IaeDscTipoIntegracao) ;
         // Only the server name and the base URL are required. A port of 0 or an empty
         // secure-protocol flag still passes this check.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22IaeNomServidor)) || String.IsNullOrEmpty(StringUtil.RTrim( AV26IaeValBaseUrlDominio)) )
         {
            AV13TemErro = "S";
            Gx_msg = "Faltam parâmetros a serem cadastrados no servidor SAC";
         }
      }
      if ( StringUtil.StrCmp(AV13TemErro, "N") == 0 )
      {
         // The location is looked up by service name, then its host and base URL are replaced with
         // the trimmed configured values.
         AV31Location = SoapParm.getlocation(context, "CadastroDeUsuarioViaWebService");
         AV31Location.Host = StringUtil.Trim( AV22IaeNomServidor);
         AV31Location.BaseUrl = StringUtil.Trim( AV26IaeValBaseUrlDominio);
         // A port of 0 leaves the location's existing port unchanged.
         if ( AV23IaeNroPorta != 0 )
         {
            AV31Location.Port = AV23IaeNroPorta;
         }
         // Only exactly "S" turns on the secure protocol; any other value, including "", sets it
         // to 0.
         if ( StringUtil.StrCmp(AV27IaeIndProtocoloSeguro, "S") == 0 )
         {
            AV31Location.Secure = (short)(1);
         }
         else
         {
            AV31Location.Secure = (short)(0);
         }
         AV31Location.CancelOnError = (short)(2);
         AV33SenhaDeCadastro = "REGISTRATION_PASSWORD_PLACEHOLDER";
         AV34TipoAcesso = "C";
         AV35CodigoProduto = 2;
         // The service's return text replaces Gx_msg. All text arguments are trimmed, and the
         // access type "C", the client code from the lookup and product code 2 are sent as they
         // stand.
         Gx_msg = AV32CadastroDeUsuarioViaWebService.execute(StringUtil.Trim( AV33SenhaDeCadastro), StringUtil.Trim( AV12UsuNom), StringUtil.Trim( AV9UsuEndEmail), StringUtil.Trim( AV10UsuNroCelular), StringUtil.Trim( AV11UsuNroFone), AV34TipoAcesso, AV15CodClienteGestao, StringUtil.Trim( AV17CliNomFant), StringUtil.Trim( AV16CliRazSoci), (int)(AV35CodigoProduto));
      }
      // On failure this adds the validation text from the stage that failed; on success it adds
      // the web service's reply.
      GX_msglist.addItem(Gx_msg);
      cleanup();
   }

   /// <summary>
   /// Connections are closed only when this instance owns its context (IsMain); exitApplication
   /// runs either way.
   /// </summary>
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

   /// <summary>
   /// Resets all state before a run. The five P01UK2 arrays are one-element buffers that receive
   /// the current row's columns.
   /// </summary>
   public override void initialize( )
   {
      AV13TemErro = "";
      scmdbuf = "";
      P01UK2_A124UsuCod = new string[] {""} ;
      P01UK2_A1039UsuNom = new string[] {""} ;
      P01UK2_A1260UsuEndEmai = new string[] {""} ;
      P01UK2_A1259UsuNroCelu = new string[] {""} ;
      P01UK2_A1258UsuNroFone = new string[] {""} ;
      A124UsuCod = "";
      A1039UsuNom = "";
      A1260UsuEndEmai = "";
      A1259UsuNroCelu = "";
      A1258UsuNroFone = "";
      AV12UsuNom = "";
      AV9UsuEndEmail = "";
      AV10UsuNroCelular = "";
      AV11UsuNroFone = "";
      Gx_msg = "";
      AV16CliRazSoci = "";
      AV17CliNomFant = "";
      AV18IndViolado = "";
      AV19TipValidade = "";
      AV20DatUltimoUpgrade = DateTime.MinValue;
      AV21IaeNomAplicacao = "";
      AV22IaeNomServidor = "";
      AV24IaeIndRequerAutenticacao = "";
      AV25IaeTipMetodoAutenticacao = "";
      AV26IaeValBaseUrlDominio = "";
      AV27IaeIndProtocoloSeguro = "";
      AV28IaeCodUsuario = "";
      AV29IaeValSenha = "";
      AV30IaeIndDebugar = "";
      AV36IaeCampo1Livre = "";
      AV37IaeCampo2Livre = "";
      AV38IaeInd2Livre = "";
      AV39IaeDscIdentificacao = "";
      AV40IaeInd3Livre = "";
      AV41IaeInd4Livre = "";
      AV42IaeDscEndereco = "";
      AV43IaeDscTipoIntegracao = "";
      AV31Location = new GeneXus.Utils.GxLocation();
      AV33SenhaDeCadastro = "";
      AV34TipoAcesso = "";
      AV32CadastroDeUsuarioViaWebService = new SdtCadastroDeUsuarioViaWebService(context);
      // The buffer arrays are registered as cursor 0's outputs in the same order that getResults
      // writes buf[0] through buf[4].
      pr_default = new DataStoreProvider(context, new realizacadastrooperadornosistemadeatendimentoaocliente__default(),
         new Object[][] {
             new Object[] {
            P01UK2_A124UsuCod, P01UK2_A1039UsuNom, P01UK2_A1260UsuEndEmai, P01UK2_A1259UsuNroCelu, P01UK2_A1258UsuNroFone
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private short AV14IaeTipIntegracao ;
   private short AV35CodigoProduto ;
   private int AV15CodClienteGestao ;
   private int AV23IaeNroPorta ;
   private string AV8ParmCodUsuario ;
   private string AV13TemErro ;
   private string scmdbuf ;
   private string A124UsuCod ;
   private string A1039UsuNom ;
   private string A1259UsuNroCelu ;
   private string A1258UsuNroFone ;
   private string AV12UsuNom ;
   private string AV10UsuNroCelular ;
   private string AV11UsuNroFone ;
   private string Gx_msg ;
   private string AV16CliRazSoci ;
   private string AV17CliNomFant ;
   private string AV18IndViolado ;
   private string AV19TipValidade ;
   private string AV21IaeNomAplicacao ;
   private string AV22IaeNomServidor ;
   private string AV24IaeIndRequerAutenticacao ;
   private string AV25IaeTipMetodoAutenticacao ;
   private string AV26IaeValBaseUrlDominio ;
   private string AV27IaeIndProtocoloSeguro ;
   private string AV28IaeCodUsuario ;
   private string AV29IaeValSenha ;
   private string AV30IaeIndDebugar ;
   private string AV36IaeCampo1Livre ;
   private string AV37IaeCampo2Livre ;
   private string AV38IaeInd2Livre ;
   private string AV39IaeDscIdentificacao ;
   private string AV40IaeInd3Livre ;
   private string AV41IaeInd4Livre ;
   private string AV43IaeDscTipoIntegracao ;
   private string AV33SenhaDeCadastro ;
   private string AV34TipoAcesso ;
   private DateTime AV20DatUltimoUpgrade ;
   private string A1260UsuEndEmai ;
   private string AV9UsuEndEmail ;
   private string AV42IaeDscEndereco ;
   private SdtCadastroDeUsuarioViaWebService AV32CadastroDeUsuarioViaWebService ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P01UK2_A124UsuCod ;
   private string[] P01UK2_A1039UsuNom ;
   private string[] P01UK2_A1260UsuEndEmai ;
   private string[] P01UK2_A1259UsuNroCelu ;
   private string[] P01UK2_A1258UsuNroFone ;
   private GeneXus.Utils.GxLocation AV31Location ;
}

/// <summary>
/// Supplies the data-store provider with the SQL for cursor P01UK2 and the code that copies its
/// columns into the procedure's buffers.
/// </summary>
public class realizacadastrooperadornosistemadeatendimentoaocliente__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// cursorDefinitions must run first so that def[0] exists before the cursor is built from it.
   /// </summary>
   public ICursor[] getCursors( )
   {
     cursorDefinitions();
     return new Cursor[] {
          new ForEachCursor(def[0])
     };
  }

  public bool getLambdaMode() { return false; }

  /// <summary>
  /// This field is static, so it is shared by all instances and rebuilt on each getCursors call.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     Object[] prmP01UK2;
     // The parameter is a fixed-length NChar of 20, matching the getString(1, 20) read of UsuCod.
     prmP01UK2 = new Object[] {
     new ParDef("AV8ParmCodUsuario",GXType.NChar,20,0)
     };
     // The query filters on UsuCod equality; executePrivate reads only the first row it returns.
     def= new CursorDef[] {
        new CursorDef("P01UK2", "SELECT `UsuCod`, `UsuNom`, `UsuEndEmai`, `UsuNroCelu`, `UsuNroFone` FROM `USUARIO` WHERE `UsuCod` = ? ORDER BY `UsuCod` ",true, GxErrorMask.GX_NOMASK, false, this,prmP01UK2,1, GxCacheFrequency.OFF ,true,false )
     };
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Cursor index 0 is P01UK2. UsuCod is read as a fixed-length 20-character string and
           // the other four columns as varchar, each into slot [0] of its buffer.
           case 0 :
              ((string[]) buf[0])[0] = rslt.getString(1, 20);
              ((string[]) buf[1])[0] = rslt.getVarchar(2);
              ((string[]) buf[2])[0] = rslt.getVarchar(3);
              ((string[]) buf[3])[0] = rslt.getVarchar(4);
              ((string[]) buf[4])[0] = rslt.getVarchar(5);
              return;
     }
  }

}
}
