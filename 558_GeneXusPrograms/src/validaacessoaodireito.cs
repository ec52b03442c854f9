/*
 * Checks whether the current user holds the access right passed in and, if so, returns that user's
 * code through the out parameter. executePrivate first calls pmip046 to fill the user code, then
 * limpasubcabecalhotemporario and pgsp029, which receives the user code, the right code and the
 * access flag by reference. Cursor 0 reads the user's row and may queue a message. When the flag
 * is not "S", cursor 1 reads the right's description and the request is redirected to
 * quariren049.aspx with an error text. initialize must run before executePrivate because it
 * creates the data store provider and the result buffers the cursors write into.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class validaacessoaodireito : GXProcedure
   {
      string AV8ParmCodDireito ;
      string AV9ParmCodOperadorCorrente ;
      string AV10UsuCod ;
      /// <summary>
      /// Passed by reference to pgsp029; only the exact value "S" counts as access granted, so an
      /// empty or any other value takes the denial branch.
      /// </summary>
      string AV11IndAcessoLiberado ;
      string scmdbuf ;
      string A124UsuCod ;
      string A1028UsuDesSenh ;
      string A1030UsuInd3 ;
      string AV12MsgErro ;
      string A182DirCod ;
      string A472DirDes ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills on each fetch of cursor 0; the loop below
      /// reads element 0 after the execute call.
      /// </summary>
      string[] P000R2_A124UsuCod ;
      string[] P000R2_A1028UsuDesSenh ;
      string[] P000R2_A1030UsuInd3 ;
      string[] P000R3_A182DirCod ;
      string[] P000R3_A472DirDes ;
      String aP1_ParmCodOperadorCorrente ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Standalone entry: builds its own context and marks itself main, so cleanup also closes the
      /// database connections.
      /// </summary>
      public validaacessoaodireito( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and connections, and IsMain stays false so
      /// cleanup leaves them open.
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
         // Reset before the run so that a denied check returns an empty string rather than a value
         // left from an earlier call.
         this.AV9ParmCodOperadorCorrente = "" ;
         initialize();
         executePrivate();
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      public string executeUdp( string aP0_ParmCodDireito )
      {
         // Returns the same value execute places in the out parameter: the user code on success,
         // empty otherwise.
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
         // The new instance runs executePrivate on a pool thread, and this method returns without
         // waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objvalidaacessoaodireito);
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
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         new pmip046(context ).execute( ref  AV10UsuCod) ;
         new limpasubcabecalhotemporario(context ).execute(  AV10UsuCod) ;
         // The order matters: AV10UsuCod must already be filled by pmip046 before it is passed
         // here and to the cursor below.
         new pgsp029(context ).execute( ref  AV10UsuCod, ref  AV8ParmCodDireito, ref  AV11IndAcessoLiberado) ;
         /* Using cursor P000R2 */
         pr_default.execute(0, new Object[] {AV10UsuCod});
         // The break at the end of the body means at most the first matching user row is read;
         // with no row the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A124UsuCod = P000R2_A124UsuCod[0] ;
            A1028UsuDesSenh = P000R2_A1028UsuDesSenh[0] ;
            A1030UsuInd3 = P000R2_A1030UsuInd3[0] ;
            // Only the exact indicator "S" adds a message naming the requested right; any other
            // value adds nothing.
            if ( StringUtil.StrCmp(A1030UsuInd3, "S") == 0 )
            {
               GX_msglist.addItem("Permissão requerida: "+AV8ParmCodDireito);
            }
            break;
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV11IndAcessoLiberado, "S") != 0 )
         {
            // Example: right "X" with description "Y" ends as "Acesso não permitido. Direito: X -
            // Y"; if no right row is found, the " - " suffix is never added.
            AV12MsgErro = "Acesso não permitido. Direito: "+AV8ParmCodDireito;
            /* Using cursor P000R3 */
            pr_default.execute(1, new Object[] {AV8ParmCodDireito});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A182DirCod = P000R3_A182DirCod[0] ;
               A472DirDes = P000R3_A472DirDes[0] ;
               AV12MsgErro = StringUtil.Trim( AV12MsgErro)+" - "+A472DirDes;
               break;
            }
            pr_default.close(1);
            // Both arguments are right-trimmed and URL-encoded before being joined with a comma
            // into the query string.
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
         // Connections are closed only by the instance that created its own context, never by one
         // sharing a caller's context.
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
         // The nested array lists the result buffers per cursor: index 0 holds the three user
         // columns and index 1 the two right columns, in the order the fetched values are stored.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
