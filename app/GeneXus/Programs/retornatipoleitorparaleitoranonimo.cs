/*
 * Finds the reader type code used for anonymous readers. It reads table Emt010 for the lowest
 * TiuCod among rows whose TiuInd1 is 'S' and returns that code, or an empty string when no row
 * qualifies. The helper class at the end holds the single parameterless cursor. initialize
 * registers the result buffers for it, and executePrivate runs it, copies the first row and closes
 * it. execute returns the code through an out parameter and executeUdp as its return value, while
 * executeSubmit runs the query on a new instance on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs{
   public class retornatipoleitorparaleitoranonimo : GXProcedure
   {
      public retornatipoleitorparaleitoranonimo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public retornatipoleitorparaleitoranonimo( IGxContext context )
      {
         this.context = context;
	 IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }


      public void execute( out string aP0_ParmTipLeitor )
      {
         this.AV8ParmTipLeitor = "" ;
         initialize();
         executePrivate();
         aP0_ParmTipLeitor=this.AV8ParmTipLeitor;
      }

      public string executeUdp( )
      {
         execute(out aP0_ParmTipLeitor);
         return AV8ParmTipLeitor ;
      }

      public void executeSubmit( out string aP0_ParmTipLeitor )
      {
         retornatipoleitorparaleitoranonimo objretornatipoleitorparaleitoranonimo;
         objretornatipoleitorparaleitoranonimo = new retornatipoleitorparaleitoranonimo();
         objretornatipoleitorparaleitoranonimo.AV8ParmTipLeitor = "" ;
         objretornatipoleitorparaleitoranonimo.context.SetSubmitInitialConfig(context);
         objretornatipoleitorparaleitoranonimo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornatipoleitorparaleitoranonimo);
         aP0_ParmTipLeitor=this.AV8ParmTipLeitor;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornatipoleitorparaleitoranonimo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Cleared first so that an empty table, or one with no 'S' row, yields an empty string.
         AV8ParmTipLeitor = "";
         /* Using cursor P01AJ2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A958TiuInd1 = P01AJ2_A958TiuInd1[0];
            A51TiuCod = P01AJ2_A51TiuCod[0];
            // Only the code is returned; TiuInd1 is 'S' for any row here because of the WHERE
            // clause.
            AV8ParmTipLeitor = A51TiuCod;
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed before cleanup so it is not left open while connections are
         // closed.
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P01AJ2_A958TiuInd1 = new string[] {""} ;
         P01AJ2_A51TiuCod = new string[] {""} ;
         A958TiuInd1 = "";
         A51TiuCod = "";
         // The buffer order (TiuInd1, then TiuCod) must match the buf indexes that getResults
         // fills for cursor 0.
         pr_default = new DataStoreProvider(context, new retornatipoleitorparaleitoranonimo__default(),
            new Object[][] {
                new Object[] {
               P01AJ2_A958TiuInd1, P01AJ2_A51TiuCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String AV8ParmTipLeitor ;
      private String scmdbuf ;
      private String A958TiuInd1 ;
      private String A51TiuCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P01AJ2_A958TiuInd1 ;
      private String[] P01AJ2_A51TiuCod ;
      private String aP0_ParmTipLeitor ;
   }

   public class retornatipoleitorparaleitoranonimo__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         // The definitions are static and built on the first call; every later call reuses them.
         if ( def != null )
         {
            return  ;
         }
         Object[] prmP01AJ2;
         prmP01AJ2 = new Object[] {
         } ;
         // The inner query sorts the 'S' rows by TiuCod and the outer rownum filter keeps the
         // first, so the result is the lowest code: rows with codes B02 and A01 both flagged 'S'
         // give A01.
         String cmdBufferP01AJ2 = " SELECT * FROM (SELECT TiuInd1, TiuCod FROM Emt010 WHERE TiuInd1 = 'S' ORDER BY TiuCod) WHERE rownum <= 1 ";
         def= new CursorDef[] {
             new CursorDef("P01AJ2", cmdBufferP01AJ2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01AJ2, 1,GxCacheFrequency.OFF ,false,true )
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // TiuInd1 comes back as a 1-character string and TiuCod as a 3-character one.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  break;
         }
      }

      /// <summary>
      /// The cursor has no placeholders, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
