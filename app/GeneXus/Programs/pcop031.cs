/*
 * Reads the row with StpCod = 1 from table T0027 and uses it to fill the caller's five
 * by-reference arguments. Two of its text columns each go through pcop024 before being returned,
 * and the first of those results is cut to 15 characters. The indicator argument is always set to
 * "N". execute copies the arguments into fields, initialize allocates the fetch buffers and the
 * data store provider, and executePrivate runs the query, calls pcop024 and ends in cleanup. The
 * fields are then copied back into the arguments.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
   public class pcop031 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so this instance owns its connections
      /// and cleanup closes them.
      /// </summary>
      public pcop031( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves that context's connections open for the
      /// caller.
      /// </summary>
      public pcop031( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates pr_default and the
      /// one-element buffers the cursor fills; the arguments are read back only after cleanup has
      /// run.
      /// </summary>
      public void execute( ref string aP0_RazSocNorm ,
                           ref string aP1_NomFanNorm ,
                           ref string aP2_IndViolado ,
                           ref string aP3_TipValid ,
                           ref DateTime aP4_DatUltUpgr )
      {
         this.AV15RazSoc = aP0_RazSocNorm;
         this.AV25NomFan = aP1_NomFanNorm;
         this.AV17IndVio = aP2_IndViolado;
         this.AV26TipVal = aP3_TipValid;
         this.AV27DatUlt = aP4_DatUltUpgr;
         initialize();
         executePrivate();
         aP0_RazSocNorm=this.AV15RazSoc;
         aP1_NomFanNorm=this.AV25NomFan;
         aP2_IndViolado=this.AV17IndVio;
         aP3_TipValid=this.AV26TipVal;
         aP4_DatUltUpgr=this.AV27DatUlt;
      }

      /// <summary>
      /// Queues the work on a pool thread using a new instance from the parameterless constructor,
      /// so that instance has its own context and closes its own connections when done.
      /// </summary>
      public void executeSubmit( ref string aP0_RazSocNorm ,
                                 ref string aP1_NomFanNorm ,
                                 ref string aP2_IndViolado ,
                                 ref string aP3_TipValid ,
                                 ref DateTime aP4_DatUltUpgr )
      {
         pcop031 objpcop031;
         objpcop031 = new pcop031();
         objpcop031.AV15RazSoc = aP0_RazSocNorm;
         objpcop031.AV25NomFan = aP1_NomFanNorm;
         objpcop031.AV17IndVio = aP2_IndViolado;
         objpcop031.AV26TipVal = aP3_TipValid;
         objpcop031.AV27DatUlt = aP4_DatUltUpgr;
         objpcop031.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpcop031.executePrivateCatch), (Object)(null));
         aP0_RazSocNorm=this.AV15RazSoc;
         aP1_NomFanNorm=this.AV25NomFan;
         aP2_IndViolado=this.AV17IndVio;
         aP3_TipValid=this.AV26TipVal;
         aP4_DatUltUpgr=this.AV27DatUlt;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00AT2 */
         pr_default.execute(0);
         // The break below limits the body to one pass. When no row comes back, the name fields
         // keep their empty initialize values, and the caller's TipVal and DatUlt values stay
         // unchanged.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Columns reach the fields by buffer position, not by name. A490StpCam holds
            // StpCampo03 and A489StpCam holds StpCampo02, as set out in getResults.
            A501StpCod = P00AT2_A501StpCod[0];
            A488StpCam = P00AT2_A488StpCam[0];
            n488StpCam = P00AT2_n488StpCam[0];
            A489StpCam = P00AT2_A489StpCam[0];
            n489StpCam = P00AT2_n489StpCam[0];
            A490StpCam = P00AT2_A490StpCam[0];
            n490StpCam = P00AT2_n490StpCam[0];
            A491StpCam = P00AT2_A491StpCam[0];
            n491StpCam = P00AT2_n491StpCam[0];
            A492StpDat = P00AT2_A492StpDat[0];
            n492StpDat = P00AT2_n492StpDat[0];
            AV18RazSoc = A488StpCam;
            AV23NomFan = A490StpCam;
            AV21DigVer = A489StpCam;
            AV26TipVal = A491StpCam;
            AV27DatUlt = A492StpDat;
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         // GXt_char1 goes to pcop024 by reference, so it is set to "D" again before each call in
         // case the call changed it.
         GXt_char1 = "D";
         // The value read from StpCampo03 is the first argument. AV25NomFan, passed third, is what
         // is kept and returned as the fantasy-name argument.
         new pcop024(context ).execute( ref  AV23NomFan, ref  AV20DigCtr, ref  AV25NomFan, ref  GXt_char1, ref  Gx_msg) ;
         // StringUtil.Substring is 1-based here, so this keeps characters 1 to 15. A value of 19
         // characters, the width read for that column, would lose its last 4.
         AV25NomFan = StringUtil.Substring( AV25NomFan, 1, 15);
         GXt_char1 = "D";
         // The same call as above for the value from StpCampo01, giving AV15RazSoc. That value is
         // returned without being shortened.
         new pcop024(context ).execute( ref  AV18RazSoc, ref  AV20DigCtr, ref  AV15RazSoc, ref  GXt_char1, ref  Gx_msg) ;
         AV17IndVio = "N";
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV15RazSoc = AV15RazSoc;
         this.AV25NomFan = AV25NomFan;
         this.AV17IndVio = AV17IndVio;
         this.AV26TipVal = AV26TipVal;
         this.AV27DatUlt = AV27DatUlt;
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes the context's
         // connections.
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs again before every execution, so no value from an earlier run reaches the next one.
      /// The order of the arrays given to DataStoreProvider must match the buf indexes written in
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00AT2_A501StpCod = new short[1] ;
         P00AT2_A488StpCam = new string[] {""} ;
         P00AT2_n488StpCam = new bool[] {false} ;
         P00AT2_A490StpCam = new string[] {""} ;
         P00AT2_n490StpCam = new bool[] {false} ;
         P00AT2_A489StpCam = new short[1] ;
         P00AT2_n489StpCam = new bool[] {false} ;
         P00AT2_A491StpCam = new string[] {""} ;
         P00AT2_n491StpCam = new bool[] {false} ;
         P00AT2_A492StpDat = new DateTime[] {DateTime.MinValue} ;
         P00AT2_n492StpDat = new bool[] {false} ;
         A501StpCod = 0;
         A488StpCam = "";
         n488StpCam = false;
         A490StpCam = "";
         n490StpCam = false;
         A489StpCam = 0;
         n489StpCam = false;
         A491StpCam = "";
         n491StpCam = false;
         A492StpDat = DateTime.MinValue;
         n492StpDat = false;
         AV18RazSoc = "";
         AV23NomFan = "";
         AV21DigVer = 0;
         AV20DigCtr = 0;
         Gx_msg = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pcop031__default(),
            new Object[][] {
                new Object[] {
               P00AT2_A501StpCod, P00AT2_A488StpCam, P00AT2_n488StpCam, P00AT2_A490StpCam, P00AT2_n490StpCam, P00AT2_A489StpCam, P00AT2_n489StpCam, P00AT2_A491StpCam, P00AT2_n491StpCam, P00AT2_A492StpDat,
               P00AT2_n492StpDat
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A501StpCod ;
      private short A489StpCam ;
      private short AV21DigVer ;
      private short AV20DigCtr ;
      private string AV15RazSoc ;
      private string AV25NomFan ;
      private string AV17IndVio ;
      private string AV26TipVal ;
      private string scmdbuf ;
      private string A488StpCam ;
      private string A490StpCam ;
      private string A491StpCam ;
      private string AV18RazSoc ;
      private string AV23NomFan ;
      private string Gx_msg ;
      private string GXt_char1 ;
      private DateTime AV27DatUlt ;
      private DateTime A492StpDat ;
      private bool n488StpCam ;
      private bool n490StpCam ;
      private bool n489StpCam ;
      private bool n491StpCam ;
      private bool n492StpDat ;
      private IGxDataStore dsDefault ;
      private string aP0_RazSocNorm ;
      private string aP1_NomFanNorm ;
      private string aP2_IndViolado ;
      private string aP3_TipValid ;
      private DateTime aP4_DatUltUpgr ;
      private IDataReader P00AT2 ;
      private IDataStoreProvider pr_default ;
      private short[] P00AT2_A501StpCod ;
      private string[] P00AT2_A488StpCam ;
      private bool[] P00AT2_n488StpCam ;
      private string[] P00AT2_A490StpCam ;
      private bool[] P00AT2_n490StpCam ;
      private short[] P00AT2_A489StpCam ;
      private bool[] P00AT2_n489StpCam ;
      private string[] P00AT2_A491StpCam ;
      private bool[] P00AT2_n491StpCam ;
      private DateTime[] P00AT2_A492StpDat ;
      private bool[] P00AT2_n492StpDat ;
   }

   public class pcop031__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and then reused by all instances, since the field is
      /// static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AT2;
            // The query takes no parameters because the key value 1 is fixed in the SQL text. That
            // is why setParameters has nothing to bind.
            prmP00AT2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P00AT2", "SELECT StpCod, StpCampo01, StpCampo03, StpCampo02, StpCampo04, StpDatUltU FROM T0027 WHERE StpCod = 1 ORDER BY StpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT2,1, 0,false,true )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the buffers by column position 1 to 6. Each nullable column's
      /// wasNull flag goes in the slot right after its value. Text columns are read with fixed
      /// widths of 50, 19 and 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 19);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  return;
         }
      }

      /// <summary>
      /// Cursor 0 has no parameters, so no case binds anything.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

   }

}
