/*
 * Checks whether the current operator holds the access right given by a code. Three called
 * programs run in a fixed order and share AV10UsuCod, which is passed by reference from one to the
 * next. When the result flag is "S", the operator code is returned. Otherwise the right's
 * description is read from gst001 through cursor 0 to build an error message. That message is then
 * URL-encoded into context.wjLoc and the output stays empty.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;


using GeneXus.Programs;
namespace GeneXus.Programs {
   public class validaacessoaodireito : GXProcedure
   {
      public validaacessoaodireito( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup does not close the caller's
      /// connections.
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

      /// <summary>
      /// The output is reset to "" first, so it stays empty unless access is granted.
      /// </summary>
      public void execute( string aP0_ParmCodDireito ,
                           out string aP1_ParmCodOperadorCorrente )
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

      public void executeSubmit( string aP0_ParmCodDireito ,
                                 out string aP1_ParmCodOperadorCorrente )
      {
         validaacessoaodireito objvalidaacessoaodireito;
         objvalidaacessoaodireito = new validaacessoaodireito();
         objvalidaacessoaodireito.AV8ParmCodDireito = aP0_ParmCodDireito;
         objvalidaacessoaodireito.AV9ParmCodOperadorCorrente = "" ;
         objvalidaacessoaodireito.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objvalidaacessoaodireito.executePrivateCatch),(Object)(null));
         aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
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
         // Order matters: AV10UsuCod starts as "" and is passed by ref, so whatever pmip046 leaves
         // in it is the value the next two calls receive.
         new pmip046(context ).execute( ref  AV10UsuCod) ;
         new limpasubcabecalhotemporario(context ).execute(  AV10UsuCod) ;
         // The right code and the flag are passed by ref as well, so the message and the gst001
         // lookup below use the right code as pgsp029 leaves it.
         new pgsp029(context ).execute( ref  AV10UsuCod, ref  AV8ParmCodDireito, ref  AV11IndAcessoLiberado) ;
         // Any flag other than exactly "S", including "", counts as access denied.
         if ( StringUtil.StrCmp(AV11IndAcessoLiberado, "S") != 0 )
         {
            AV12MsgErro = "Acesso não permitido. Direito: " + AV8ParmCodDireito;
            /* Using cursor P017O2 */
            pr_default.execute(0, new Object[] {AV8ParmCodDireito});
            // At most one row is read, because of the break; if no row matches, the message ends
            // with the code alone, for example "Acesso não permitido. Direito: " followed by the
            // code.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A205DirCod = P017O2_A205DirCod[0];
               A206DirDes = P017O2_A206DirDes[0];
               // Trim removes padding before " - " and the 40-char description are appended.
               AV12MsgErro = StringUtil.Trim( AV12MsgErro) + " - " + A206DirDes;
               break;
            }
            pr_default.close(0);
            // RTrim drops the trailing pad from the fixed-width description before the message is
            // URL-encoded into the query string.
            context.wjLoc = "quariren049.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(AV12MsgErro));
         }
         else
         {
            AV9ParmCodOperadorCorrente = AV10UsuCod;
         }
         cleanup();
      }

      protected void cleanup( )
      {
         // Unlike the programs that write data, cleanup here does not call CommitDataStores, since
         // this program only reads.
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
         AV12MsgErro = "";
         scmdbuf = "";
         P017O2_A205DirCod = new string[] {""} ;
         P017O2_A206DirDes = new string[] {""} ;
         A205DirCod = "";
         A206DirDes = "";
         pr_default = new DataStoreProvider(context, new validaacessoaodireito__default(),
            new Object[][] {
                new Object[] {
               P017O2_A205DirCod, P017O2_A206DirDes
               }
            }
         );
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
         // def is static and built only once, then shared by all instances; its single entry is
         // cursor 0.
         if ( def == null )
         {
            Object[] prmP017O2;
            prmP017O2 = new Object[] {
            new Object[] {"AV8ParmCodDireito",OracleDbType.Char,7,0}
            };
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
               // Copies the 7-char code and the 40-char description into element 0 of the P017O2
               // buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 7);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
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
                  return;
         }
      }

      private static CursorDef[] def;
   }

}
