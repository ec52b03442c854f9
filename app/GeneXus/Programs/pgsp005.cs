/*
 * Fills a screen header for a program code: it calls pcop031, looks up the program's long
 * description and stamps the current time. pcop031 receives empty working fields and the caller's
 * trade-name argument by ref, so that argument may come back changed. A generated cursor selects
 * the code's row from T0020 and copies its description into the description argument. If no row
 * matches, the caller's description is returned unchanged. The __default helper defines that
 * cursor and moves its columns into the fetch buffers created in initialize.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp005 : GXProcedure {
      /// <summary>
      /// Standalone entry with its own context and data store; cleanup closes connections when
      /// IsMain is true.
      /// </summary>
      public pgsp005( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry reusing the caller's context; connections are left open.
      /// </summary>
      public pgsp005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All four arguments are in-out: each is copied into a field and copied back after the run.
      /// </summary>
      public void execute( ref string aP0_PrgCod ,
                           ref string aP1_PrgDesLonga ,
                           ref string aP2_EmpNomFant ,
                           ref string aP3_Hora )
      {
         this.AV8PrgCod = aP0_PrgCod;
         this.AV9PrgDesLonga = aP1_PrgDesLonga;
         this.AV10EmpNomFant = aP2_EmpNomFant;
         this.AV11Hora = aP3_Hora;
         initialize();
         executePrivate();
         aP0_PrgCod=this.AV8PrgCod;
         aP1_PrgDesLonga=this.AV9PrgDesLonga;
         aP2_EmpNomFant=this.AV10EmpNomFant;
         aP3_Hora=this.AV11Hora;
      }

      /// <summary>
      /// Returns the time string as the function value instead of through a fourth argument.
      /// </summary>
      public string executeUdp( ref string aP0_PrgCod ,
                                ref string aP1_PrgDesLonga ,
                                ref string aP2_EmpNomFant )
      {
         execute(ref aP0_PrgCod, ref aP1_PrgDesLonga, ref aP2_EmpNomFant, ref aP3_Hora);
         return AV11Hora ;
      }

      /// <summary>
      /// Queues the work on a new instance on the thread pool and does not wait for it.
      /// </summary>
      public void executeSubmit( ref string aP0_PrgCod ,
                                 ref string aP1_PrgDesLonga ,
                                 ref string aP2_EmpNomFant ,
                                 ref string aP3_Hora )
      {
         pgsp005 objpgsp005;
         objpgsp005 = new pgsp005();
         objpgsp005.AV8PrgCod = aP0_PrgCod;
         objpgsp005.AV9PrgDesLonga = aP1_PrgDesLonga;
         objpgsp005.AV10EmpNomFant = aP2_EmpNomFant;
         objpgsp005.AV11Hora = aP3_Hora;
         objpgsp005.context.SetSubmitInitialConfig(context);
         objpgsp005.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp005);
         aP0_PrgCod=this.AV8PrgCod;
         aP1_PrgDesLonga=this.AV9PrgDesLonga;
         aP2_EmpNomFant=this.AV10EmpNomFant;
         aP3_Hora=this.AV11Hora;
      }

      /// <summary>
      /// Exceptions from the queued run are logged to the event log, not propagated.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Apart from the trade name, the values passed here are only what initialize set, and
         // their outputs are not used afterwards in this procedure.
         new pcop031(context ).execute( ref  AV14RazSocial, ref  AV10EmpNomFant, ref  AV13IndViolado, ref  AV15TipValid, ref  AV12DatUltUpgr) ;
         /* Using cursor P00542 */
         pr_default.execute(0, new Object[] {AV8PrgCod});
         // Status 101 ends the loop; the break below stops it after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A165PrgCod = P00542_A165PrgCod[0];
            A832PrgDesLong = P00542_A832PrgDesLong[0];
            AV9PrgDesLonga = A832PrgDesLong;
            if (true) break;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Set after the lookup, so the time is present even when no program row was found.
         AV11Hora = context.localUtil.Time( );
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

      /// <summary>
      /// Allocates the one-element buffers that the DataStoreProvider hands to
      /// pgsp005__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         AV14RazSocial = "";
         AV13IndViolado = "";
         AV15TipValid = "";
         AV12DatUltUpgr = DateTime.MinValue;
         scmdbuf = "";
         P00542_A165PrgCod = new string[] {""} ;
         P00542_A832PrgDesLong = new string[] {""} ;
         A165PrgCod = "";
         A832PrgDesLong = "";
         pr_default = new DataStoreProvider(context, new pgsp005__default(),
            new Object[][] {
                new Object[] {
               P00542_A165PrgCod, P00542_A832PrgDesLong
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8PrgCod ;
      private string AV9PrgDesLonga ;
      private string AV10EmpNomFant ;
      private string AV11Hora ;
      private string AV14RazSocial ;
      private string AV13IndViolado ;
      private string AV15TipValid ;
      private string scmdbuf ;
      private string A165PrgCod ;
      private string A832PrgDesLong ;
      private DateTime AV12DatUltUpgr ;
      private IGxDataStore dsDefault ;
      private string aP0_PrgCod ;
      private string aP1_PrgDesLonga ;
      private string aP2_EmpNomFant ;
      private string aP3_Hora ;
      private IDataStoreProvider pr_default ;
      private string[] P00542_A165PrgCod ;
      private string[] P00542_A832PrgDesLong ;
   }

   public class pgsp005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built once and shared across instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00542;
            prmP00542 = new Object[] {
            new Object[] {"AV8PrgCod",GXType.Char,8,0}
            };
            // The program code is bound as an 8-character char parameter to match the PrgCod
            // column.
            def= new CursorDef[] {
                new CursorDef("P00542", "SELECT PrgCod, PrgDesLong FROM T0020 WHERE PrgCod = :AV8PrgCod ORDER BY PrgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00542,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((string[]) buf[1])[0] = rslt.getString(2, 34);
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
                  // Binds the program code to :AV8PrgCod with the char setter.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
