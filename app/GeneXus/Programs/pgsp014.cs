/*
 * Reads a stored user name and password through pgsp011, decodes both with pgsp012 using function
 * "D", and reconnects the "default" data store with them. If the connection reports a non-zero
 * error code, a message with that code is added to the message list.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
public class pgsp014 : GeneXus.Procedure.GXProcedure
{
   public pgsp014( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo") ;
   }

   public pgsp014( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( )
   {
      initialize();
      executePrivate();
   }

   public void executeSubmit( )
   {
      pgsp014 objpgsp014;
      objpgsp014 = new pgsp014();
      objpgsp014.context.SetSubmitInitialConfig(context);
      objpgsp014.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpgsp014);
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pgsp014)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   void executePrivate( )
   {
      // pgsp011 takes its key through a temporary string, because the key argument is passed by
      // reference.
      GXt_char1 = "USUARIO";
      new pgsp011(context ).execute( ref  GXt_char1, ref  AV10UserName) ;
      GXt_char2 = "D";
      // AV13TxtAux20 receives the decoded text and is then copied back over the user name. The
      // same buffer is reused for the password below.
      new pgsp012(context ).execute( ref  AV10UserName, ref  GXt_char2, ref  AV13TxtAux20) ;
      AV10UserName = AV13TxtAux20;
      GXt_char2 = "SENHA";
      new pgsp011(context ).execute( ref  GXt_char2, ref  AV11Senha) ;
      GXt_char1 = "D";
      new pgsp012(context ).execute( ref  AV11Senha, ref  GXt_char1, ref  AV13TxtAux20) ;
      AV11Senha = AV13TxtAux20;
      // The current connection is dropped before the decoded credentials are set, and FullConnect
      // then opens it again with them.
      AV9Con = (GeneXus.Data.ADO.GxDataStore)context.GetDataStore("default");
      AV9Con.Connection.Disconnect();
      AV9Con.Connection.UserId = AV10UserName;
      AV9Con.Connection.UserPassword = AV11Senha;
      AV9Con.Connection.ShowPrompt = 3;
      AV9Con.Connection.FullConnect();
      // ErrCode is read right after FullConnect, and a non-zero value is shown formatted to four
      // digits.
      AV8CodErro = (short)(AV9Con.ErrCode);
      if ( AV8CodErro != 0 )
      {
         GX_msglist.addItem("Falha na conexão com o banco de dados. O codigo da conexao é " + StringUtil.Str( (decimal)(AV8CodErro), 4, 0));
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
      AV10UserName = "";
      AV13TxtAux20 = "";
      GXt_char2 = "";
      AV11Senha = "";
      GXt_char1 = "";
      AV9Con = new GeneXus.Data.ADO.GxDataStore();
      context.Gx_err = 0;
   }

   private short AV8CodErro ;
   private string AV10UserName ;
   private string AV13TxtAux20 ;
   private string GXt_char2 ;
   private string AV11Senha ;
   private string GXt_char1 ;
   private GeneXus.Data.ADO.GxDataStore AV9Con ;
}

}
