/*
 * Looks up a document by its number in table T0008 and returns its TidCod code, or an empty string
 * when no row matches. execute stores the number in A5DocNro, and initialize registers result
 * buffers with a data store provider backed by the helper class. executePrivate then runs the
 * cursor with that number as its only parameter, takes the first row and stops. executeUdp returns
 * the code directly, and executeSubmit does the same lookup on a new instance on a thread-pool
 * thread. cleanup closes connections only when the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs{
   public class retornatipodedocumento : GXProcedure
   {
      public retornatipodedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public retornatipodedocumento( IGxContext context )
      {
         this.context = context;
	 IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }


      public void execute( int aP0_DocNro ,
                           out string aP1_TidCod )
      {
         // The document number goes straight into A5DocNro because executePrivate passes that
         // field to the cursor as its parameter.
         this.A5DocNro = aP0_DocNro;
         this.AV8TidCod = "" ;
         initialize();
         executePrivate();
         aP1_TidCod=this.AV8TidCod;
      }

      public string executeUdp( int aP0_DocNro )
      {
         execute(aP0_DocNro, out aP1_TidCod);
         return AV8TidCod ;
      }

      public void executeSubmit( int aP0_DocNro ,
                                 out string aP1_TidCod )
      {
         retornatipodedocumento objretornatipodedocumento;
         objretornatipodedocumento = new retornatipodedocumento();
         objretornatipodedocumento.A5DocNro = aP0_DocNro;
         objretornatipodedocumento.AV8TidCod = "" ;
         objretornatipodedocumento.context.SetSubmitInitialConfig(context);
         objretornatipodedocumento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornatipodedocumento);
         aP1_TidCod=this.AV8TidCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornatipodedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Cleared first so that a number with no matching row returns an empty string.
         AV8TidCod = "";
         /* Using cursor P01A32 */
         pr_default.execute(0, new Object[] {A5DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A506DocInd1 = P01A32_A506DocInd1[0];
            A1TidCod = P01A32_A1TidCod[0];
            // Only TidCod is handed back to the caller, and the loop ends after this first row.
            AV8TidCod = A1TidCod;
            /* Exiting from a For First loop. */
            break;
         }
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
         P01A32_A5DocNro = new int[1] ;
         P01A32_A506DocInd1 = new string[] {""} ;
         P01A32_A1TidCod = new string[] {""} ;
         A506DocInd1 = "";
         A1TidCod = "";
         // The three buffers follow the SQL column order DocNro, DocInd1, TidCod, which is the
         // order in which getResults writes into buf.
         pr_default = new DataStoreProvider(context, new retornatipodedocumento__default(),
            new Object[][] {
                new Object[] {
               P01A32_A5DocNro, P01A32_A506DocInd1, P01A32_A1TidCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A5DocNro ;
      private String AV8TidCod ;
      private String scmdbuf ;
      private String A506DocInd1 ;
      private String A1TidCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01A32_A5DocNro ;
      private String[] P01A32_A506DocInd1 ;
      private String[] P01A32_A1TidCod ;
      private string aP1_TidCod ;
   }

   public class retornatipodedocumento__default : DataStoreHelperBase, IDataStoreHelper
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
         Object[] prmP01A32;
         // One parameter, DocNro, declared as a 32-bit integer of width 6.
         prmP01A32 = new Object[] {
         new Object[]{"DocNro",GXType.Int32,6,0}
         } ;
         String cmdBufferP01A32 = "SELECT DocNro, DocInd1, TidCod FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ";
         def= new CursorDef[] {
             new CursorDef("P01A32", cmdBufferP01A32,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01A32, 1,GxCacheFrequency.OFF ,false,true )
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // DocInd1 is read as a 1-character string and TidCod as a 3-character one.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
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
                  // Binds the document number as the first and only parameter.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

   }

}
