/*
 * Builds and sends an HTML e-mail asking a library reader to confirm their e-mail address, and
 * returns whether the send succeeded along with a message. The execute and executeUdp methods run
 * the work synchronously, while executeSubmit queues it on the thread pool; every path calls
 * initialize and then executePrivate. executePrivate reads the reader's code and name through
 * cursor P01QU2, which is defined in the __default helper class below. It then encrypts a token
 * built from the current minute, the reader code and a date-derived value, and appends it to a
 * confirmation URL. Finally it assembles the subject and body and passes them to garnorex380,
 * whose outcome becomes the outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public class enviaemailconfirmacaoenderecoeletronico : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public enviaemailconfirmacaoenderecoeletronico( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public enviaemailconfirmacaoenderecoeletronico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets both outputs before running, so if no send happens the caller sees false and an
      /// empty message; initialize must precede executePrivate because it creates the cursor
      /// provider and captures the date and time.
      /// </summary>
      public void execute( string aP0_ParmCodLeitor ,
                           string aP1_ParmEndEletronico ,
                           out bool aP2_ParmIndEnviouComSucesso ,
                           out string aP3_ParmMsgRetorno )
      {
         this.AV77ParmCodLeitor = aP0_ParmCodLeitor;
         this.AV90ParmEndEletronico = aP1_ParmEndEletronico;
         this.AV45ParmIndEnviouComSucesso = false ;
         this.AV89ParmMsgRetorno = "" ;
         initialize();
         executePrivate();
         aP2_ParmIndEnviouComSucesso=this.AV45ParmIndEnviouComSucesso;
         aP3_ParmMsgRetorno=this.AV89ParmMsgRetorno;
      }

      /// <summary>
      /// Same as execute, except the message comes back as the return value instead of through an
      /// out parameter.
      /// </summary>
      public string executeUdp( string aP0_ParmCodLeitor ,
                                string aP1_ParmEndEletronico ,
                                out bool aP2_ParmIndEnviouComSucesso )
      {
         execute(aP0_ParmCodLeitor, aP1_ParmEndEletronico, out aP2_ParmIndEnviouComSucesso, out aP3_ParmMsgRetorno);
         return AV89ParmMsgRetorno ;
      }

      /// <summary>
      /// Runs the procedure on a separate instance queued to the thread pool and returns without
      /// waiting for it. The submit config copies settings from this context to the new instance
      /// before initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodLeitor ,
                                 string aP1_ParmEndEletronico ,
                                 out bool aP2_ParmIndEnviouComSucesso ,
                                 out string aP3_ParmMsgRetorno )
      {
         enviaemailconfirmacaoenderecoeletronico objenviaemailconfirmacaoenderecoeletronico;
         objenviaemailconfirmacaoenderecoeletronico = new enviaemailconfirmacaoenderecoeletronico();
         objenviaemailconfirmacaoenderecoeletronico.AV77ParmCodLeitor = aP0_ParmCodLeitor;
         objenviaemailconfirmacaoenderecoeletronico.AV90ParmEndEletronico = aP1_ParmEndEletronico;
         objenviaemailconfirmacaoenderecoeletronico.AV45ParmIndEnviouComSucesso = false ;
         objenviaemailconfirmacaoenderecoeletronico.AV89ParmMsgRetorno = "" ;
         objenviaemailconfirmacaoenderecoeletronico.context.SetSubmitInitialConfig(context);
         objenviaemailconfirmacaoenderecoeletronico.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objenviaemailconfirmacaoenderecoeletronico);
         aP2_ParmIndEnviouComSucesso=this.AV45ParmIndEnviouComSucesso;
         aP3_ParmMsgRetorno=this.AV89ParmMsgRetorno;
      }

      /// <summary>
      /// Thread-pool callback: exceptions are written to the event log under "Design" instead of
      /// propagating, because nothing on the pool thread would catch them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((enviaemailconfirmacaoenderecoeletronico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         new pcop031(context ).execute( ref  AV52RazSocial, ref  AV21Empresa, ref  AV38IndViolado, ref  AV59TipValid, ref  AV12DatUltUpgr) ;
         // The address parameter is kept here, but the send below is keyed by the reader code, not
         // by this value.
         AV61UsbEndEletronico = AV90ParmEndEletronico;
         /* Using cursor P01QU2 */
         pr_default.execute(0, new Object[] {AV77ParmCodLeitor});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only the first matching row is used because of the break below. If no row matches,
            // AV79UsbNom stays empty and the greeting has no name.
            A52UsbCod = P01QU2_A52UsbCod[0];
            A888UsbNom = P01QU2_A888UsbNom[0];
            AV79UsbNom = A888UsbNom;
            AV28IdUsuario = "Leitor: " + StringUtil.Trim( A52UsbCod) + " - " + StringUtil.Trim( A888UsbNom);
            AV16DscTextoEmail = AV28IdUsuario + "<br/><br/>";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Takes two characters from the time captured in initialize, starting at the fourth; for
         // "14:37:05" this yields "37".
         AV85Minuto = StringUtil.Substring( Gx_time, 4, 2);
         GXt_char1 = AV84DscTextoValidacaoAcesso;
         new pgsp098(context ).execute(  Gx_date, out  GXt_char1) ;
         // The token joins the parts with "*": minute, trimmed reader code, the pgsp098 result for
         // today, and a fixed final segment. For example, minute "37" and code "123" give
         // "37*123*<result>*…".
         AV84DscTextoValidacaoAcesso = AV85Minuto + "*" + StringUtil.Trim( AV77ParmCodLeitor) + "*" + GXt_char1 + "*CHAVE_PLACEHOLDER";
         // Encrypts the token in place with mode "C", using today's day of the month as the key
         // argument; on the 15th this passes 15.
         new rotinacriptografiadescriptografiamultiacervo(context ).execute(  ref AV84DscTextoValidacaoAcesso,  ref AV87DscTextoValidacaoAcessoCriptografado,  (short)(DateTimeUtil.Day( Gx_date)),  "C") ;
         new pgsp209(context ).execute( out  AV80EndAplicacaoNaWeb) ;
         new retornalinguagem(context ).execute( out  AV81CfgLinguagemWeb) ;
         AV81CfgLinguagemWeb = StringUtil.Trim( AV81CfgLinguagemWeb);
         // The page suffix depends on the configured language: ".NET" selects ".aspx", and any
         // other value leaves it empty.
         if ( StringUtil.StrCmp(AV81CfgLinguagemWeb, ".NET") == 0 )
         {
            AV82DscExtensao = ".aspx";
         }
         else
         {
            AV82DscExtensao = "";
         }
         // If the base address is "X/", the link becomes "X/confirmaenderecoeletronico.aspx?"
         // followed by the encrypted token.
         AV80EndAplicacaoNaWeb = StringUtil.Trim( AV80EndAplicacaoNaWeb) + "confirmaenderecoeletronico" + StringUtil.Trim( AV82DscExtensao) + "?";
         AV92UrlFinal = StringUtil.Trim( AV80EndAplicacaoNaWeb) + StringUtil.Trim( AV87DscTextoValidacaoAcessoCriptografado);
         AV14DscAssunto = StringUtil.Trim( AV52RazSocial) + ": Confirmação de endereço de e-mail";
         // This assignment replaces the text built in the loop, so only the reader's name carries
         // over into the body.
         AV16DscTextoEmail = "Prezado(a) " + AV79UsbNom + "<br> <br> Dando continuidade aos procedimentos para revisão de alguns dados essenciais do seu cadastro, enviamos o link abaixo para que você confirme o seu próprio endereço de e-mail.<br> Certifique-se de que este é o endereço eletrônico com o qual deseja receber avisos e mensagens da biblioteca.<br><br> <a href=\"" + StringUtil.Trim( AV92UrlFinal) + "\"> Para confirmar, clique neste link</a><br><br>";
         new pgsp071(context ).execute( out  AV83IpCliente) ;
         AV16DscTextoEmail = StringUtil.Trim( AV16DscTextoEmail) + "<br><br>IP do envio: " + StringUtil.Trim( AV83IpCliente) + "<br><br>Caso a solicitação não tenha sido feita por você, simplesmente ignore este email.<br> <br> ";
         new retornaidentificacaoparaemails(context ).execute( out  AV95IdAutor, out  AV94DscCabecalho, out  AV96ParDesEndEletronico) ;
         AV16DscTextoEmail = StringUtil.Trim( AV16DscTextoEmail) + "<br><br>Atenciosamente,<br><br>" + StringUtil.Trim( AV95IdAutor) + "<br>" + AV94DscCabecalho;
         // Sends using the reader code as the recipient key; the message and success flag it
         // returns become this procedure's outputs.
         new garnorex380(context ).execute(  AV77ParmCodLeitor,  AV14DscAssunto,  AV16DscTextoEmail, out  AV41MsgRetorno, out  AV31IndEnviouComSucesso) ;
         AV45ParmIndEnviouComSucesso = AV31IndEnviouComSucesso;
         AV89ParmMsgRetorno = AV41MsgRetorno;
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate, so every execute path closes the cursors and ends the
      /// application context after a single run.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets all state so the instance starts clean. It also binds the P01QU2 arrays as the
      /// result buffers for cursor 0, and fixes the date and time that the token is built from.
      /// </summary>
      public override void initialize( )
      {
         AV52RazSocial = "";
         AV21Empresa = "";
         AV38IndViolado = "";
         AV59TipValid = "";
         AV12DatUltUpgr = DateTime.MinValue;
         AV61UsbEndEletronico = "";
         scmdbuf = "";
         P01QU2_A52UsbCod = new string[] {""} ;
         P01QU2_A888UsbNom = new string[] {""} ;
         A52UsbCod = "";
         A888UsbNom = "";
         AV79UsbNom = "";
         AV28IdUsuario = "";
         AV16DscTextoEmail = "";
         AV85Minuto = "";
         Gx_time = "";
         AV84DscTextoValidacaoAcesso = "";
         GXt_char1 = "";
         Gx_date = DateTime.MinValue;
         AV87DscTextoValidacaoAcessoCriptografado = "";
         AV80EndAplicacaoNaWeb = "";
         AV81CfgLinguagemWeb = "";
         AV9CfgValConteudo = "";
         AV82DscExtensao = "";
         AV92UrlFinal = "";
         AV14DscAssunto = "";
         AV83IpCliente = "";
         AV95IdAutor = "";
         AV94DscCabecalho = "";
         AV96ParDesEndEletronico = "";
         AV41MsgRetorno = "";
         // The buffer order here must match the indexes that getResults writes into: index 0
         // receives UsbCod and index 1 receives UsbNom.
         pr_default = new DataStoreProvider(context, new enviaemailconfirmacaoenderecoeletronico__default(),
            new Object[][] {
                new Object[] {
               P01QU2_A52UsbCod, P01QU2_A888UsbNom
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private string AV77ParmCodLeitor ;
      private string AV90ParmEndEletronico ;
      private string AV89ParmMsgRetorno ;
      private string AV52RazSocial ;
      private string AV21Empresa ;
      private string AV38IndViolado ;
      private string AV59TipValid ;
      private string AV61UsbEndEletronico ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A888UsbNom ;
      private string AV79UsbNom ;
      private string AV28IdUsuario ;
      private string AV85Minuto ;
      private string Gx_time ;
      private string AV84DscTextoValidacaoAcesso ;
      private string GXt_char1 ;
      private string AV87DscTextoValidacaoAcessoCriptografado ;
      private string AV80EndAplicacaoNaWeb ;
      private string AV81CfgLinguagemWeb ;
      private string AV9CfgValConteudo ;
      private string AV82DscExtensao ;
      private string AV92UrlFinal ;
      private string AV14DscAssunto ;
      private string AV83IpCliente ;
      private string AV95IdAutor ;
      private string AV94DscCabecalho ;
      private string AV96ParDesEndEletronico ;
      private string AV41MsgRetorno ;
      private DateTime AV12DatUltUpgr ;
      private DateTime Gx_date ;
      private bool AV31IndEnviouComSucesso ;
      private bool AV45ParmIndEnviouComSucesso ;
      private string AV16DscTextoEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays filled in place by getResults each time the cursor fetches a row.
      /// </summary>
      private string[] P01QU2_A52UsbCod ;
      private string[] P01QU2_A888UsbNom ;
      private bool aP2_ParmIndEnviouComSucesso ;
      private string aP3_ParmMsgRetorno ;
   }

   public class enviaemailconfirmacaoenderecoeletronico__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor, whose index 0 matches the cursor number used by execute,
      /// getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01QU2;
            prmP01QU2 = new Object[] {
            new Object[] {"AV77ParmCodLeitor",GXType.Char,14,0}
            } ;
            // Looks up a single reader by code in Emt011; the parameter is a 14-character Char
            // matching the UsbCod width read in getResults.
            def= new CursorDef[] {
                new CursorDef("P01QU2", "SELECT UsbCod, UsbNom FROM Emt011 WHERE UsbCod = :AV77ParmCodLeitor ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01QU2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies row columns into the bound buffers: column 1 holds up to 14 characters of code and
      /// column 2 up to 80 characters of name.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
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
                  // Binds the reader code to the single placeholder of P01QU2.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
