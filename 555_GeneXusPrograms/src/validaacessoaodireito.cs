/*
 * Checks whether the current operator holds a given access right, then either returns that
 * operator's code or sends the browser to an error page. The execute variants store the right
 * code, reset the fields in initialize and then run executePrivate. executePrivate calls three
 * other procedures in turn and reads the right's description through the single cursor that
 * validaacessoaodireito__default defines. The DataStoreProvider built in initialize ties that
 * cursor to the P017O2 arrays, so initialize must run before any cursor is opened.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class validaacessoaodireito : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns its own context, so IsMain is true and cleanup closes the
      /// connections at the end.
      /// </summary>
      public validaacessoaodireito( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = this.context.GetDataStore("Default");;
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and since IsMain is
      /// false its connections are left open.
      /// </summary>
      public validaacessoaodireito( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsDefault = this.context.GetDataStore("Default");;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output stays the empty string whenever access is refused, because executePrivate sets
      /// it only on the "S" branch.
      /// </summary>
      public void execute( string aP0_ParmCodDireito ,
                           out   string aP1_ParmCodOperadorCorrente )
      {
         this.AV8ParmCodDireito = aP0_ParmCodDireito;
         this.AV9ParmCodOperadorCorrente = "" ;
         initialize();
         executePrivate();
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      public string executeUdp( string aP0_ParmCodDireito )
      {
         this.AV8ParmCodDireito = aP0_ParmCodDireito;
         this.AV9ParmCodOperadorCorrente = "" ;
         initialize();
         executePrivate();
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
         return AV9ParmCodOperadorCorrente ;
      }

      /// <summary>
      /// Runs the check on a fresh instance on a pool thread and returns without waiting for it to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodDireito ,
                                 out   string aP1_ParmCodOperadorCorrente )
      {
         validaacessoaodireito objvalidaacessoaodireito;
         objvalidaacessoaodireito = new validaacessoaodireito();
         objvalidaacessoaodireito.AV8ParmCodDireito = aP0_ParmCodDireito;
         objvalidaacessoaodireito.AV9ParmCodOperadorCorrente = "" ;
         objvalidaacessoaodireito.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objvalidaacessoaodireito.executePrivateCatch));
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // AV10UsuCod is passed by reference, so pmip046 may set it; the next two calls and the
         // output all use whatever value it holds afterwards.
         new pmip046(context ).execute( ref  AV10UsuCod) ;
         new limpasubcabecalhotemporario(context ).execute(  AV10UsuCod) ;
         new pgsp029(context ).execute( ref  AV10UsuCod, ref  AV8ParmCodDireito, ref  AV11IndAcessoLiberado) ;
         // Any indicator other than exactly "S", including the empty string it starts as, counts
         // as a refusal.
         if ( StringUtil.StrCmp(AV11IndAcessoLiberado, "S") != 0 )
         {
            AV12MsgErro = "Acesso não permitido. Direito: " + AV8ParmCodDireito;
            /* Using cursor P017O2 */
            pr_default.execute(0, new Object[] {AV8ParmCodDireito});
            // The loop runs while the cursor status is not 101, and the break after the first row
            // means at most one row is read; if no right matches, the message keeps only the code.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A205DirCod = P017O2_A205DirCod[0];
               A206DirDes = P017O2_A206DirDes[0];
               // Trim removes the padding before the separator, so code ABC1234 with description
               // Cadastro gives "Acesso não permitido. Direito: ABC1234 - Cadastro".
               AV12MsgErro = StringUtil.Trim( AV12MsgErro) + " - " + A206DirDes;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // RTrim drops the trailing padding of the fixed-width description before the message
            // is URL-encoded into the query string of the redirect.
            context.wjLoc = "quariren049.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV12MsgErro));
         }
         else
         {
            AV9ParmCodOperadorCorrente = AV10UsuCod;
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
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
         AV12MsgErro = "";
         scmdbuf = "";
         P017O2_A205DirCod = new string[] {""} ;
         P017O2_A206DirDes = new string[] {""} ;
         A205DirCod = "";
         A206DirDes = "";
         // Each inner array lists the buffers for one cursor in def order; getResults for cursor 0
         // writes DirCod into the first and DirDes into the second.
         pr_default = new DataStoreProvider(context, new validaacessoaodireito__default(),
            new Object[][] {
                new Object[] {
               P017O2_A205DirCod, P017O2_A206DirDes
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8ParmCodDireito ;
      private string AV9ParmCodOperadorCorrente ;
      private string AV10UsuCod ;
      private string AV11IndAcessoLiberado ;
      private string AV12MsgErro ;
      private string scmdbuf ;
      private string A205DirCod ;
      private string A206DirDes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P017O2_A205DirCod ;
      private string[] P017O2_A206DirDes ;
      private string aP1_ParmCodOperadorCorrente ;
   }

   public class validaacessoaodireito__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on the first call and then reused by every
         // instance.
         if ( def == null )
         {
            Object[] prmP017O2;
            prmP017O2 = new Object[] {
            new Object[] {"AV8ParmCodDireito",OracleDbType.Char,7,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P017O2", "SELECT DirCod, DirDes FROM gst001 WHERE DirCod = :AV8ParmCodDireito ORDER BY DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017O2,1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads DirCod as 7 characters and DirDes as 40, into element 0 of the arrays
               // registered in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 7);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
         }
      }

      private static CursorDef[] def;
   }

}
