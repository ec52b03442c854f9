/*
 * Saves a text value in table T0108 under an operator code and a complement type, updating the
 * matching row if there is one and inserting a new row otherwise. execute runs the save on the
 * caller's thread, while executeSubmit copies the arguments into a fresh instance and runs it on a
 * pool thread. executePrivate reads with a locking select (cursor 0), rewrites the first row found
 * (cursor 1) or inserts (cursor 2). The helper class holds the SQL for each cursor index and binds
 * parameters by that same index. cleanup commits, and closes connections only when the instance
 * made its own context.
 */
using System;
using System.Threading;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class gravacomplementoparaoperador : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs as the main program: it builds and loads its own context, so
      /// IsMain is true and cleanup also closes the connections.
      /// </summary>
      public gravacomplementoparaoperador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so cleanup commits but leaves the caller's
      /// connections open.
      /// </summary>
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
         // initialize must run before executePrivate because it creates pr_default and the
         // one-element fetch buffers the cursors write into.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_ParmCodOperador ,
                                 string aP1_ParmTipComplemento ,
                                 string aP2_ParmValConteudo )
      {
         gravacomplementoparaoperador objgravacomplementoparaoperador;
         // A new instance gets the arguments so the queued work does not share fields with this
         // one; the call returns before the save finishes and any failure only reaches the event
         // log.
         objgravacomplementoparaoperador = new gravacomplementoparaoperador();
         objgravacomplementoparaoperador.AV9ParmCodOperador = aP0_ParmCodOperador;
         objgravacomplementoparaoperador.AV10ParmTipComplemento = aP1_ParmTipComplemento;
         objgravacomplementoparaoperador.AV11ParmValConteudo = aP2_ParmValConteudo;
         objgravacomplementoparaoperador.context.SetSubmitInitialConfig(context);
         objgravacomplementoparaoperador.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgravacomplementoparaoperador);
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
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Stays "N" unless a matching row is found, and that value alone decides whether the
         // insert branch runs.
         AV8IndJaExiste = "N";
         /* Using cursor P003H2 */
         pr_default.execute(0, new Object[] {AV9ParmCodOperador, AV10ParmTipComplemento});
         // The loop ends on status 101 or at the break after the first row, so at most one row is
         // rewritten even if several matched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has just filled index 0 of each buffer with the current row's columns.
            A1151CpoValCont = P003H2_A1151CpoValCont[0];
            n1151CpoValCont = P003H2_n1151CpoValCont[0];
            A306CpoTipComp = P003H2_A306CpoTipComp[0];
            A124UsuCod = P003H2_A124UsuCod[0];
            // The fetched content is replaced by the new value, and clearing the null flag makes
            // setParameters bind the text rather than NULL.
            A1151CpoValCont = AV11ParmValConteudo;
            n1151CpoValCont = false;
            AV8IndJaExiste = "S";
            /* Using cursor P003H3 */
            pr_default.execute(1, new Object[] {n1151CpoValCont, A1151CpoValCont, A124UsuCod, A306CpoTipComp});
            pr_default.close(1);
            // Marks T0108 as changed in the data store's smart cache after the write.
            dsDefault.SmartCacheProvider.SetUpdated("T0108");
            break;
         }
         // Cursor 0 is closed on both exits, after a break or after status 101 with no rows.
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV8IndJaExiste, "N") == 0 )
         {
            A124UsuCod = AV9ParmCodOperador;
            A306CpoTipComp = AV10ParmTipComplemento;
            A1151CpoValCont = AV11ParmValConteudo;
            n1151CpoValCont = false;
            // New rows get empty but non-null CpoInd1 and CpoInd2, so "" is stored rather than
            // NULL.
            A1149CpoInd1 = "";
            n1149CpoInd1 = false;
            A1150CpoInd2 = "";
            n1150CpoInd2 = false;
            /* Using cursor P003H4 */
            pr_default.execute(2, new Object[] {A124UsuCod, A306CpoTipComp, n1149CpoInd1, A1149CpoInd1, n1150CpoInd2, A1150CpoInd2, n1151CpoValCont, A1151CpoValCont});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("T0108");
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; the
            // update branch never touches Gx_err, which keeps the 0 set by initialize.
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
         // The commit covers the update or the insert and happens before connections are closed.
         context.CommitDataStores("gravacomplementoparaoperador", pr_default);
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
         AV8IndJaExiste = "";
         scmdbuf = "";
         P003H2_A1151CpoValCont = new string[] {""} ;
         P003H2_n1151CpoValCont = new bool[] {false} ;
         P003H2_A306CpoTipComp = new string[] {""} ;
         P003H2_A124UsuCod = new string[] {""} ;
         A1151CpoValCont = "";
         A306CpoTipComp = "";
         A124UsuCod = "";
         A1149CpoInd1 = "";
         A1150CpoInd2 = "";
         Gx_emsg = "";
         // Buffer lists are given per cursor index; only cursor 0 returns rows, so cursors 1 and 2
         // get empty lists.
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
         /* GeneXus formulas. */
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
      /// <summary>
      /// The returned array is indexed the same as def: 0 select, 1 update, 2 insert, the numbers
      /// executePrivate passes to pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// Static, so every instance shares one set of definitions, built on the first getCursors call.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
         if ( def == null )
         {
            Object[] prmP003H2;
            prmP003H2 = new Object[] {
            new ParDef("AV9ParmCodOperador",GXType.Char,6,0) ,
            new ParDef("AV10ParmTipComplemento",GXType.Char,1,0)
            };
            Object[] prmP003H3;
            prmP003H3 = new Object[] {
            new ParDef("CpoValCont",GXType.LongVarChar,30720,0) ,
            new ParDef("UsuCod",GXType.Char,6,0) ,
            new ParDef("CpoTipComp",GXType.Char,1,0)
            };
            Object[] prmP003H4;
            prmP003H4 = new Object[] {
            new ParDef("UsuCod",GXType.Char,6,0) ,
            new ParDef("CpoTipComp",GXType.Char,1,0) ,
            new ParDef("CpoInd1",GXType.Char,1,0) ,
            new ParDef("CpoInd2",GXType.Char,1,0) ,
            new ParDef("CpoValCont",GXType.LongVarChar,30720,0)
            };
            // FOR UPDATE OF CpoValCont locks the matched row until the commit, and NOWAIT makes
            // the select fail at once instead of waiting if another transaction holds that lock.
            def = new CursorDef[] {
                new CursorDef("P003H2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV9ParmCodOperador and CpoTipComp = :AV10ParmTipComplemento ORDER BY UsuCod, CpoTipComp  FOR UPDATE OF CpoValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003H2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P003H3", "UPDATE T0108 SET CpoValCont=:CpoValCont  WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003H3)
               ,new CursorDef("P003H4", "INSERT INTO T0108(UsuCod, CpoTipComp, CpoInd1, CpoInd2, CpoValCont) VALUES(:UsuCod, :CpoTipComp, :CpoInd1, :CpoInd2, :CpoValCont)", GxErrorMask.GX_NOMASK,prmP003H4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column 1 is the long text with its null flag kept apart; columns 2 and 3 are read as
         // fixed widths 1 and 6, matching the Char sizes of the parameters.
         switch ( cursor )
         {
               case 0 :
               ((string[]) buf[0])[0] = rslt.getLongVarchar(1) ;
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 1) ;
               ((string[]) buf[3])[0] = rslt.getString(3, 6) ;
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
            stmt.SetParameterChar(1, (string)parms[0]);
            stmt.SetParameterChar(2, (string)parms[1]);
            break;
            case 1 :
            // parms[0] is the content's null flag; when set the value in parms[1] is ignored.
            if ( (bool)parms[0] )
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
            // Flags sit at even positions 2, 4 and 6, each followed by its value, so a set flag
            // binds NULL for that column.
            if ( (bool)parms[2] )
            {
               stmt.setNull( 3 , SqlDbType.Char );
            }
            else
            {
               stmt.SetParameterChar(3, (string)parms[3]);
            }
            if ( (bool)parms[4] )
            {
               stmt.setNull( 4 , SqlDbType.Char );
            }
            else
            {
               stmt.SetParameterChar(4, (string)parms[5]);
            }
            if ( (bool)parms[6] )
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

}
