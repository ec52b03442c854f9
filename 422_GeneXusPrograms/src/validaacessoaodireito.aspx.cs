/*
 * Checks whether the current user holds a given right and either returns that user's code or sends
 * the browser to an error page. The user code comes from pmip046, then limpasubcabecalhotemporario
 * runs for it and pgsp029 sets an access flag for that user and right. Cursor 0 reads the user row
 * to add a notice, and on denial cursor 1 fetches the right's description for the error text.
 * initialize must run before executePrivate, since it creates the data store provider and fetch
 * buffers; cleanup ends every run.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
	public class validaacessoaodireito : GXProcedure
   {
      /// <summary>
      /// Runs stand-alone: creates its own context and data stores and sets IsMain, so cleanup
      /// closes the connections at the end.
      /// </summary>
      public validaacessoaodireito( )
      {
         context = new GxContext();
		    DataStoreUtil.LoadDataStores( context);
		    dsDefault = context.GetDataStore("Default");
         IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so the caller's connections stay open
      /// after cleanup.
      /// </summary>
      public validaacessoaodireito( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCodDireito ,
                           out string aP1_ParmCodOperadorCorrente )
      {
         this.AV8ParmCodDireito = aP0_ParmCodDireito;
         this.AV9ParmCodOperadorCorrente = "" ;
         initialize();
         executePrivate();
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      /// <summary>
      /// Returns the operator code directly; it stays empty when access is denied.
      /// </summary>
      public String executeUdp( string aP0_ParmCodDireito )
      {
         execute(aP0_ParmCodDireito, out aP1_ParmCodOperadorCorrente);
         return AV9ParmCodOperadorCorrente ;
      }

      public void executeSubmit( string aP0_ParmCodDireito ,
                                 out string aP1_ParmCodOperadorCorrente )
      {
         validaacessoaodireito objvalidaacessoaodireito;
         objvalidaacessoaodireito = new validaacessoaodireito();
         objvalidaacessoaodireito.AV8ParmCodDireito = aP0_ParmCodDireito;
         objvalidaacessoaodireito.AV9ParmCodOperadorCorrente = "" ;
         objvalidaacessoaodireito.context.SetSubmitInitialConfig(context);
         objvalidaacessoaodireito.initialize();
         // The work runs on a separate object queued to the thread pool, so the caller does not
         // wait; that object gets its own context configured from this one.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objvalidaacessoaodireito);
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((validaacessoaodireito)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // AV10UsuCod starts empty and is filled by reference; the calls that follow use that
         // value.
         new pmip046(context ).execute( ref  AV10UsuCod) ;
         new limpasubcabecalhotemporario(context ).execute(  AV10UsuCod) ;
         new pgsp029(context ).execute( ref  AV10UsuCod, ref  AV8ParmCodDireito, ref  AV11IndAcessoLiberado) ;
         /* Using cursor P000R2 */
         pr_default.execute(0, new Object[] {AV10UsuCod});
         // Status 101 ends the loop when no row is found; otherwise only the first row is used,
         // because of the break at the end.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A124UsuCod = P000R2_A124UsuCod[0] ;
            A1028UsuDesSenh = P000R2_A1028UsuDesSenh[0] ;
            A1030UsuInd3 = P000R2_A1030UsuInd3[0] ;
            // An indicator of "S" only adds a message to the list; it does not change whether
            // access is granted.
            if ( StringUtil.StrCmp(A1030UsuInd3, "S") == 0 )
            {
               GX_msglist.addItem("Permissão requerida: "+AV8ParmCodDireito);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Access counts as granted only when the flag is exactly "S"; any other value, including
         // empty, takes the denial path.
         if ( StringUtil.StrCmp(AV11IndAcessoLiberado, "S") != 0 )
         {
            AV12MsgErro = "Acesso não permitido. Direito: "+AV8ParmCodDireito;
            /* Using cursor P000R3 */
            pr_default.execute(1, new Object[] {AV8ParmCodDireito});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A182DirCod = P000R3_A182DirCod[0] ;
               A472DirDes = P000R3_A472DirDes[0] ;
               // Example: right "X" with description "Y" gives "Acesso não permitido. Direito: X -
               // Y"; with no row found the message carries no description.
               AV12MsgErro = StringUtil.Trim( AV12MsgErro)+" - "+A472DirDes;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // The target page receives two comma-separated arguments, "O" and the message, each
            // right-trimmed and URL-encoded.
            CallWebObject("quariren049.aspx"  + "?" + GXUtil.UrlEncode(StringUtil.RTrim("O")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV12MsgErro)));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            AV9ParmCodOperadorCorrente = AV10UsuCod;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by a stand-alone instance that owns its context.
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
         AV10UsuCod = "";
         AV11IndAcessoLiberado = "";
         scmdbuf = "";
         // Single-element arrays serve as fetch buffers, grouped per cursor below, first for
         // cursor 0 and then for cursor 1; the loops read element 0 after each fetch.
         P000R2_A124UsuCod = new string[] {""} ;
         P000R2_A1028UsuDesSenh = new string[] {""} ;
         P000R2_A1030UsuInd3 = new string[] {""} ;
         A124UsuCod = "";
         A1028UsuDesSenh = "";
         A1030UsuInd3 = "";
         AV12MsgErro = "";
         P000R3_A182DirCod = new string[] {""} ;
         P000R3_A472DirDes = new string[] {""} ;
         A182DirCod = "";
         A472DirDes = "";
         pr_default = new DataStoreProvider(context, new validaacessoaodireito__default(),
            new Object[][] {
                new Object[] {
               P000R2_A124UsuCod, P000R2_A1028UsuDesSenh, P000R2_A1030UsuInd3
               }
               , new Object[] {
               P000R3_A182DirCod, P000R3_A472DirDes
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8ParmCodDireito ;
      private string AV9ParmCodOperadorCorrente ;
      private string AV10UsuCod ;
      private string AV11IndAcessoLiberado ;
      private string scmdbuf ;
      private string A124UsuCod ;
      private string A1028UsuDesSenh ;
      private string A1030UsuInd3 ;
      private string AV12MsgErro ;
      private string A182DirCod ;
      private string A472DirDes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P000R2_A124UsuCod ;
      private string[] P000R2_A1028UsuDesSenh ;
      private string[] P000R2_A1030UsuInd3 ;
      private string[] P000R3_A182DirCod ;
      private string[] P000R3_A472DirDes ;
      private string aP1_ParmCodOperadorCorrente ;
   }

}
