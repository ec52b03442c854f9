/*
 * Finds rows of table T0033 whose PlrTip equals the given type and whose PlrDes contains the given
 * text, and writes one key per row into the caller's array. execute copies the ref arguments into
 * the AV fields. initialize builds the data-store provider around one-element row buffers.
 * executePrivate then opens the cursor, reads each row from those buffers, and stops after 4000
 * keys, setting AV14IndEst to "S" if a further row exists. garnorex207__default supplies the SQL,
 * binds the two parameters and fills the buffers; initialize must run before executePrivate
 * because it creates pr_default.
 */
using System;
using System.Data;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
using System.Data;
using System.Threading;
using Multiacervo.Programs;
namespace GeneXus.Programs {
   public class garnorex207 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections at the end.
      /// </summary>
      public garnorex207( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context and shares its connections, which cleanup leaves open
      /// because IsMain is false.
      /// </summary>
      public garnorex207( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: results are read back from the AV fields after executePrivate, so
      /// on return AV12QtdPal holds the number of keys written and AV14IndEst is "N" or "S". The
      /// key array is the caller's own object and is filled in place.
      /// </summary>
      public void execute( ref string aP0_PlrDes ,
                           ref string aP1_PlrTip ,
                           ref string[] aP2_PlrChaves ,
                           ref short aP3_QtdPalaEnc ,
                           ref string aP4_IndEstourou )
      {
         this.AV8PlrDes = aP0_PlrDes;
         this.AV10PlrTip = aP1_PlrTip;
         this.AV11PlrCha = aP2_PlrChaves;
         this.AV12QtdPal = aP3_QtdPalaEnc;
         this.AV14IndEst = aP4_IndEstourou;
         initialize();
         executePrivate();
         aP0_PlrDes=this.AV8PlrDes;
         aP1_PlrTip=this.AV10PlrTip;
         aP2_PlrChaves=this.AV11PlrCha;
         aP3_QtdPalaEnc=this.AV12QtdPal;
         aP4_IndEstourou=this.AV14IndEst;
      }

      /// <summary>
      /// Runs the same search on a new standalone instance with its own context, queued on a pool
      /// thread; this method returns without waiting for that run to finish.
      /// </summary>
      public void executeSubmit( ref string aP0_PlrDes ,
                                 ref string aP1_PlrTip ,
                                 ref string[] aP2_PlrChaves ,
                                 ref short aP3_QtdPalaEnc ,
                                 ref string aP4_IndEstourou )
      {
         garnorex207 objpabp207;
         objpabp207 = new garnorex207();
         objpabp207.AV8PlrDes = aP0_PlrDes;
         objpabp207.AV10PlrTip = aP1_PlrTip;
         objpabp207.AV11PlrCha = aP2_PlrChaves;
         objpabp207.AV12QtdPal = aP3_QtdPalaEnc;
         objpabp207.AV14IndEst = aP4_IndEstourou;
         objpabp207.initialize();
         // The copy of the inputs runs on a thread-pool thread. The values copied back below come
         // from that copy, so the caller keeps its key array.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp207.executePrivateCatch));
         aP0_PlrDes=objpabp207.AV8PlrDes;
         aP1_PlrTip=objpabp207.AV10PlrTip;
         aP2_PlrChaves=objpabp207.AV11PlrCha;
         aP3_QtdPalaEnc=objpabp207.AV12QtdPal;
         aP4_IndEstourou=objpabp207.AV14IndEst;
      }

      /// <summary>
      /// Pool-thread callback; stateInfo is not used.
      /// </summary>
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
            GXUtil.SaveToEventLog( "Multiacervo", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P01032 */
         AV15PlrDes = "%" + StringUtil.Trim( AV8PlrDes) ;
         // The flag and the count are reset here, so whatever values the caller passed in for them
         // are ignored.
         AV14IndEst = "N";
         AV12QtdPal = 0;
         // Pads the pattern with '%' to 41 characters, the size of the char parameter, so the
         // parameter is filled with wildcards rather than blanks. Example: input " casa " becomes
         // "%casa", then "%casa" followed by 36 '%', which matches any PlrDes containing "casa".
         lV15PlrDes = StringUtil.PadR( StringUtil.RTrim( AV15PlrDes), 41, "%");
         // Parameters go by position and must match prmP01032 and setParameters: type first,
         // pattern second.
         pr_default.execute(0, new Object[] {AV10PlrTip, lV15PlrDes});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each pass reads the current row from the one-element buffers that getResults fills,
            // in the order they were registered in initialize.
            A261PlrDes = P01032_A261PlrDes[0];
            n261PlrDes = P01032_n261PlrDes[0];
            A263PlrTip = P01032_A263PlrTip[0];
            A264PlrNro = P01032_A264PlrNro[0];
            // At most 4000 keys are stored; the 4001st row sets AV14IndEst to "S" and leaves the
            // loop with the count still at 4000. The caller's array must hold at least as many
            // slots as keys written, up to 4000.
            if ( AV12QtdPal < 4000 )
            {
               AV12QtdPal = (short)(AV12QtdPal+1);
               // The key is the type followed by the number without padding: type "A" and number
               // 123 give "A123".
               AV13ChaveA = A263PlrTip + StringUtil.Trim( StringUtil.Str( (decimal)(A264PlrNro), 7, 0)) ;
               AV11PlrCha[AV12QtdPal - 1] = AV13ChaveA;
            }
            else
            {
               AV14IndEst = "S";
               break;
            }
            pr_default.readNext(0);
         }
         // Reached both at the normal end of the rows and after the early break, so the cursor is
         // closed in either case.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Copies the AV fields into the private aP fields, closes connections only for a standalone
      /// instance, then calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         this.aP0_PlrDes=AV8PlrDes;
         this.aP1_PlrTip=AV10PlrTip;
         this.aP2_PlrChaves=AV11PlrCha;
         this.aP3_QtdPalaEnc=AV12QtdPal;
         this.aP4_IndEstourou=AV14IndEst;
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
      /// Resets the working fields and creates pr_default. The buffer arrays are registered in the
      /// order getResults writes them: description, null flag, type, number.
      /// </summary>
      public override void initialize( )
      {
         AV15PlrDes = "";
         scmdbuf = "";
         lV15PlrDes = "";
         P01032_A261PlrDes = new string[] {""} ;
         P01032_n261PlrDes = new bool[] {false} ;
         P01032_A263PlrTip = new string[] {""} ;
         P01032_A264PlrNro = new int[1] ;
         A261PlrDes = "";
         n261PlrDes = false;
         A263PlrTip = "";
         A264PlrNro = 0;
         AV13ChaveA = "";
         pr_default = new DataStoreProvider(context, new garnorex207__default(),
            new Object[][]
            {
                new Object[] {
               P01032_A261PlrDes, P01032_n261PlrDes, P01032_A263PlrTip, P01032_A264PlrNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12QtdPal ;
      private int A264PlrNro ;
      private string AV8PlrDes ;
      private string AV10PlrTip ;
      private string[] AV11PlrCha ;
      private string AV14IndEst ;
      private string AV15PlrDes ;
      private string scmdbuf ;
      private string lV15PlrDes ;
      private string A261PlrDes ;
      private string A263PlrTip ;
      private string AV13ChaveA ;
      private bool n261PlrDes ;
      private IDataReader P01032 ;
      private IDataStoreProvider pr_default ;
      private string[] P01032_A261PlrDes ;
      private bool[] P01032_n261PlrDes ;
      private string[] P01032_A263PlrTip ;
      private int[] P01032_A264PlrNro ;
      private string aP0_PlrDes ;
      private string aP1_PlrTip ;
      private string[] aP2_PlrChaves ;
      private short aP3_QtdPalaEnc ;
      private string aP4_IndEstourou ;
      private IGxDataStore dsDefault ;
   }

   public class garnorex207__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01032;
            prmP01032 = new Object[] {
            new Object[] {"@AV10PlrTip",SqlDbType.Char,1,0} ,
            new Object[] {"@AV15PlrDes",SqlDbType.Char,41,0}
            } ;
            // Reads without taking shared locks (NOLOCK) and orders rows by type, then
            // description, which is the order the keys land in the caller's array.
            def = new CursorDef[] {
                new CursorDef("P01032", "SELECT [PlrDes], [PlrTip], [PlrNro] FROM [T0033] WITH (NOLOCK) WHERE ([PlrTip] = @AV10PlrTip) AND ([PlrDes] like @AV15PlrDes) ORDER BY [PlrTip], [PlrDes] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01032,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as up to 40 characters, with its null flag kept separately;
               // column 2 is read as one character and column 3 as an int.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1) ;
                  ((int[]) buf[3])[0] = rslt.getInt(3) ;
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
                  // parms[0] binds @AV10PlrTip and parms[1] binds @AV15PlrDes, by position.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

   }

}
