/*
 * Checks whether a document type code, picked from an integration type, already has a row in table
 * T0001, and reports the result as a flag and a message. Callers use execute, executeUdp (which
 * returns the message) or executeSubmit (which queues a new instance on the thread pool). execute
 * stores the inputs in fields, initialize builds the data store provider, and executePrivate maps
 * the type to a code, runs the query and then calls cleanup. The helper class holds the SQL, binds
 * its parameter and copies each row's columns into buffer arrays that the procedure reads.
 */
using System;
using System.Web;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class verificaexistenciatipodocumentoregistrado : GeneXus.Procedure.GXProcedure
{
   public verificaexistenciatipodocumentoregistrado( )
   {
      // A standalone instance creates its own context, so IsMain is true and cleanup closes the
      // connections.
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Shares the caller's context; IsMain is false, so cleanup leaves the connections open for the
   /// caller.
   /// </summary>
   public verificaexistenciatipodocumentoregistrado( IGxContext context )
   {
      this.context = context;
      IsMain = false ;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( short aP0_ParmTipIntegracao ,
                        out bool aP1_ParmIndJaExiste ,
                        out string aP2_ParmMsgRetorno )
   {
      this.AV8ParmTipIntegracao = aP0_ParmTipIntegracao;
      this.AV9ParmIndJaExiste = false ;
      this.AV10ParmMsgRetorno = "" ;
      // initialize must run before executePrivate because it creates pr_default, which the query
      // uses.
      initialize();
      executePrivate();
      aP1_ParmIndJaExiste=this.AV9ParmIndJaExiste;
      aP2_ParmMsgRetorno=this.AV10ParmMsgRetorno;
   }

   public string executeUdp( short aP0_ParmTipIntegracao ,
                             out bool aP1_ParmIndJaExiste )
   {
      execute(aP0_ParmTipIntegracao, out aP1_ParmIndJaExiste, out aP2_ParmMsgRetorno);
      return AV10ParmMsgRetorno ;
   }

   public void executeSubmit( short aP0_ParmTipIntegracao ,
                              out bool aP1_ParmIndJaExiste ,
                              out string aP2_ParmMsgRetorno )
   {
      verificaexistenciatipodocumentoregistrado objverificaexistenciatipodocumentoregistrado;
      objverificaexistenciatipodocumentoregistrado = new verificaexistenciatipodocumentoregistrado();
      objverificaexistenciatipodocumentoregistrado.AV8ParmTipIntegracao = aP0_ParmTipIntegracao;
      objverificaexistenciatipodocumentoregistrado.AV9ParmIndJaExiste = false ;
      objverificaexistenciatipodocumentoregistrado.AV10ParmMsgRetorno = "" ;
      objverificaexistenciatipodocumentoregistrado.context.SetSubmitInitialConfig(context);
      objverificaexistenciatipodocumentoregistrado.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objverificaexistenciatipodocumentoregistrado);aP1_ParmIndJaExiste=this.AV9ParmIndJaExiste;
      aP2_ParmMsgRetorno=this.AV10ParmMsgRetorno;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
        ((verificaexistenciatipodocumentoregistrado)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // An exception on the pool thread has no caller to reach, so it is written to the event
         // log.
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
      }
   }

   void executePrivate( )
   {
      // The outputs are reset so that a query with no match leaves the flag false and the message
      // empty.
      AV9ParmIndJaExiste = false ;
      AV10ParmMsgRetorno = "" ;
      // Each type maps to a fixed code, for example 11 gives "V02"; any other value, such as 7,
      // gives "***", which is still queried.
      if ( AV8ParmTipIntegracao == 10 )
      {
         AV12TipoDocumentoVirtual = "V01";
      }
      else if ( AV8ParmTipIntegracao == 11 )
      {
         AV12TipoDocumentoVirtual = "V02";
      }
      else if ( AV8ParmTipIntegracao == 5 )
      {
         AV12TipoDocumentoVirtual = "V03";
      }
      else
      {
         AV12TipoDocumentoVirtual = "***";
      }
      /* Using cursor P01O22 */
      pr_default.execute(0, new Object[] {AV12TipoDocumentoVirtual});
      while ( (pr_default.getStatus(0) != 101) )
      {
         // The provider's buffer arrays hold one row at index 0, which getResults fills.
         A1TidCod = P01O22_A1TidCod[0] ;
         A942TidDes = P01O22_A942TidDes[0] ;
         AV9ParmIndJaExiste = true ;
         AV10ParmMsgRetorno = "ATENÇÃO: O tipo de documento " + StringUtil.Trim( AV12TipoDocumentoVirtual) + " já existe. Verifique se não deve ser substituido por outro" ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      // The cursor is closed before cleanup, which may close the connections.
      pr_default.close(0);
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
      AV12TipoDocumentoVirtual = "";
      scmdbuf = "";
      P01O22_A1TidCod = new string[] {""} ;
      P01O22_A942TidDes = new string[] {""} ;
      A1TidCod = "";
      A942TidDes = "";
      // The two buffer arrays are given to the provider in the same order that getResults fills
      // buf[0] and buf[1].
      pr_default = new DataStoreProvider(context, new verificaexistenciatipodocumentoregistrado__default(),
         new Object[][] {
             new Object[] {
            P01O22_A1TidCod, P01O22_A942TidDes
            }
         }
      );
      context.Gx_err = 0;
   }

   private string scmdbuf ;
   private string A1TidCod ;
   private string A942TidDes ;
   private short AV8ParmTipIntegracao ;
   private bool AV9ParmIndJaExiste ;
   private string AV10ParmMsgRetorno ;
   private string AV12TipoDocumentoVirtual ;
   private bool aP1_ParmIndJaExiste ;
   private string aP2_ParmMsgRetorno ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P01O22_A1TidCod ;
   private string[] P01O22_A942TidDes ;
}

public class verificaexistenciatipodocumentoregistrado__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// Static, so the definitions are built on first use and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01O22;
         prmP01O22 = new Object[] {
         new Object[] {"AV12TipoDocumentoVirtual",GeneXus.Data.GXType.Char,3,0} 
         };
         // Selects rows whose TidCod equals the bound code, which is declared as a three-character
         // Char.
         def= new CursorDef[] {
             new CursorDef("P01O22", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV12TipoDocumentoVirtual ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01O22,1,GxCacheFrequency.OFF,false,true )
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
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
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
               // The parameter index starts at 1, matching the single placeholder in the SQL.
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
      }
   }

}

}
