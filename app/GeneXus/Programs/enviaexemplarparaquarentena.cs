/*
 * Decides, for one copy, whether to put it into quarantine, and does so with a single update. The
 * procedure reads the document's type and asks retornadadosquarentenadotipodedocumento for that
 * type's quarantine category and number of days. When both are set, it updates the copy row with
 * the category and an end date. The nested helper class holds the two SQL statements and their
 * bindings. The result flag goes back through execute's out parameter, and cleanup commits the
 * data stores once the work is done.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// On return, puts the copy into quarantine when its document type asks for it: the copy takes the quarantine loan category
   /// and the date the quarantine ends; tells the caller whether it did.
   /// </summary>
   public class enviaexemplarparaquarentena : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and marks itself main, so cleanup also closes
      /// the connections.
      /// </summary>
      public enviaexemplarparaquarentena( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public enviaexemplarparaquarentena( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The five inputs identify one copy row in T0050; the out flag stays false unless the update
      /// statement ran.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolume ,
                           short aP4_DvoNroTomo ,
                           out bool aP5_IndEnviouParaQuarentena )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10DoeNroSequ = aP2_DoeNroSequ;
         this.AV11DvoNroVolume = aP3_DvoNroVolume;
         this.AV12DvoNroTomo = aP4_DvoNroTomo;
         this.AV13IndEnviouParaQuarentena = false;
         // initialize must run before ExecuteImpl, because it builds pr_default and the buffer
         // that cursor 0 fills.
         initialize();
         ExecuteImpl();
         aP5_IndEnviouParaQuarentena=this.AV13IndEnviouParaQuarentena;
      }

      void ExecuteImpl( )
      {
         AV13IndEnviouParaQuarentena = false;
         pr_default.execute(0, new Object[] {AV8DocNro});
         // Status 101 means the document row was not found; in that case nothing is updated and
         // the flag stays false.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P01YC2_A1TidCod[0];
            new retornadadosquarentenadotipodedocumento(context ).execute(  A1TidCod, out  AV14CaeCodQuarentena, out  AV15QtdDiasQuarentena) ;
            // A zero category, or a day count of 0 or less, skips the update.
            if ( ( AV14CaeCodQuarentena != 0 ) && ( AV15QtdDiasQuarentena > 0 ) )
            {
               // The end date is today's date with the time reset, plus the days; with 14 days it
               // is midnight of the date 14 days ahead. The array order must match setParameters
               // case 1: category, date, then the five keys. The flag is set afterwards, whatever
               // number of rows matched.
               pr_default.execute(1, new Object[] {AV14CaeCodQuarentena, DateTimeUtil.DAdd( DateTimeUtil.ResetTime( DateTimeUtil.Now( context)), AV15QtdDiasQuarentena), AV8DocNro, AV9UndCod, AV10DoeNroSequ, AV11DvoNroVolume, AV12DvoNroTomo});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("T0050");
               AV13IndEnviouParaQuarentena = true;
            }
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits here, and cleanup is called on both paths through ExecuteImpl.
         context.CommitDataStores("enviaexemplarparaquarentena",pr_default);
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
         A1TidCod = "";
         P01YC2_A5DocNro = new int[1] ;
         P01YC2_A1TidCod = new string[] {""} ;
         // The inner arrays are per-cursor result buffers in getResults order: cursor 0 fills the
         // document number and type, and the UPDATE cursor returns no rows, so its list is empty.
         pr_default = new DataStoreProvider(context, new enviaexemplarparaquarentena__default(),
            new Object[][] {
                new Object[] {
               P01YC2_A5DocNro, P01YC2_A1TidCod
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private short AV10DoeNroSequ ;
      private int AV11DvoNroVolume ;
      private short AV12DvoNroTomo ;
      private bool AV13IndEnviouParaQuarentena ;
      private int A5DocNro ;
      private string A1TidCod ;
      private short AV14CaeCodQuarentena ;
      private short AV15QtdDiasQuarentena ;
      private bool aP5_IndEnviouParaQuarentena ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01YC2_A5DocNro ;
      private string[] P01YC2_A1TidCod ;
   }

   /// <summary>
   /// Statement definitions for the procedure: cursor 0 reads, and cursor 1 is an UpdateCursor that
   /// only writes.
   /// </summary>
   public class enviaexemplarparaquarentena__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YC2;
            prmP01YC2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            };
            Object[] prmP01YC3;
            prmP01YC3 = new Object[] {
            new Object[] {"CaeCod",GXType.Int16,3,0} ,
            new Object[] {"DvoDatSitu",GXType.Date,8,0} ,
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,2,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01YC2", "SELECT DocNro, TidCod FROM T0008 WHERE DocNro = :AV8DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YC2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01YC3", "UPDATE T0050 SET CaeCod=:CaeCod, DvoDatSitu=:DvoDatSitu  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo", GxErrorMask.GX_NOMASK,prmP01YC3)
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // The unboxing casts must match what ExecuteImpl passes: a short, a DateTime, then
               // int, short, short, int, short.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  return;
         }
      }

   }

}
