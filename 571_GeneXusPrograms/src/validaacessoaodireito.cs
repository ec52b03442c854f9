/*
 * Checks whether the current user holds a given right and returns the user code only when access
 * is granted. executePrivate gets the user code from pmip046, clears the temporary sub-header
 * through limpasubcabecalhotemporario, and asks pgsp029 for the access flag. It then reads the
 * user row through cursor P000R2 and queues a "Permissão requerida" message when that row's third
 * indicator is "S". When access is not granted, it builds an error text, adds the right's
 * description from cursor P000R3, redirects to quariren049.aspx and disables the form. Otherwise
 * it copies the user code to the output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class validaacessoaodireito : GXProcedure
   {
      public validaacessoaodireito( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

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
         // The output starts empty and is set only on the granted branch, so a denied call returns
         // "".
         this.AV9ParmCodOperadorCorrente = "" ;
         initialize();
         executePrivate();
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      public string executeUdp( string aP0_ParmCodDireito )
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
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objvalidaacessoaodireito);
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validaacessoaodireito)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // pmip046 fills the user code through ref, and both following calls depend on it, so it
         // must run first.
         new pmip046(context ).execute( ref  AV10UsuCod) ;
         new limpasubcabecalhotemporario(context ).execute(  AV10UsuCod) ;
         // pgsp029 sets AV11IndAcessoLiberado; only the exact value "S" counts as access granted
         // below.
         new pgsp029(context ).execute( ref  AV10UsuCod, ref  AV8ParmCodDireito, ref  AV11IndAcessoLiberado) ;
         /* Using cursor P000R2 */
         pr_default.execute(0, new Object[] {AV10UsuCod});
         // Status 101 means no row was found. The break after the first pass makes this read at
         // most one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A124UsuCod = P000R2_A124UsuCod[0];
            A1028UsuDesSenh = P000R2_A1028UsuDesSenh[0];
            A1030UsuInd3 = P000R2_A1030UsuInd3[0];
            if ( StringUtil.StrCmp(A1030UsuInd3, "S") == 0 )
            {
               // This message is only queued; it does not change the access decision, which rests
               // solely on AV11IndAcessoLiberado.
               GX_msglist.addItem("Permissão requerida: "+AV8ParmCodDireito);
            }
            break;
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV11IndAcessoLiberado, "S") != 0 )
         {
            AV12MsgErro = "Acesso não permitido. Direito: "+AV8ParmCodDireito;
            /* Using cursor P000R3 */
            pr_default.execute(1, new Object[] {AV8ParmCodDireito});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A182DirCod = P000R3_A182DirCod[0];
               A472DirDes = P000R3_A472DirDes[0];
               // Trim drops any trailing padding before the description is appended, e.g. "Acesso
               // não permitido. Direito: X" becomes "Acesso não permitido. Direito: X - Consulta".
               // If the right has no row, the message keeps only the right code.
               AV12MsgErro = StringUtil.Trim( AV12MsgErro) + " - "+A472DirDes;
               break;
            }
            pr_default.close(1);
            // Each argument is right-trimmed and URL-encoded separately, then joined with a comma
            // in the query string.
            CallWebObject("quariren049.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim("O")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV12MsgErro)));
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
         // The buffer groups are matched to cursors by position: group 0 receives P000R2's three
         // columns and group 1 receives P000R3's two, matching the indices passed to
         // pr_default.execute.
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
