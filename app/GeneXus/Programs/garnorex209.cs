/*
 * Collects keys for rows of T0033 with the given PlrTip whose PlrDes lies between a start value
 * and an end value, both inclusive. Both bounds are cut to 40 characters, the size of their char
 * parameters, before the cursor from garnorex209__default is opened. Each row yields a key made of
 * the type and the number, written in order into the caller's array. After 4000 keys, a further
 * row sets AV14IndEst to "S" and ends the scan. initialize builds the provider and its row buffers
 * and must run before executePrivate.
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
   public class garnorex209 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public garnorex209( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context and connections; cleanup leaves them open because IsMain is
      /// false.
      /// </summary>
      public garnorex209( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the ref arguments are refreshed from the AV fields after
      /// executePrivate, so the count, the flag and the trimmed bounds come back to the caller. The
      /// key array is filled in place.
      /// </summary>
      public void execute( ref string aP0_PlrDesIni ,
                           ref string aP1_PlrDesFim ,
                           ref string aP2_PlrTip ,
                           ref string[] aP3_PlrChaves ,
                           ref short aP4_QtdPalaEnc ,
                           ref string aP5_IndEstourou )
      {
         this.AV8PlrDesI = aP0_PlrDesIni;
         this.AV9PlrDesF = aP1_PlrDesFim;
         this.AV10PlrTip = aP2_PlrTip;
         this.AV11PlrCha = aP3_PlrChaves;
         this.AV12QtdPal = aP4_QtdPalaEnc;
         this.AV14IndEst = aP5_IndEstourou;
         initialize();
         executePrivate();
         aP0_PlrDesIni=this.AV8PlrDesI;
         aP1_PlrDesFim=this.AV9PlrDesF;
         aP2_PlrTip=this.AV10PlrTip;
         aP3_PlrChaves=this.AV11PlrCha;
         aP4_QtdPalaEnc=this.AV12QtdPal;
         aP5_IndEstourou=this.AV14IndEst;
      }

      /// <summary>
      /// Prepares a new standalone instance and queues its executePrivateCatch on a pool thread,
      /// returning without waiting for it.
      /// </summary>
      public void executeSubmit( ref string aP0_PlrDesIni ,
                                 ref string aP1_PlrDesFim ,
                                 ref string aP2_PlrTip ,
                                 ref string[] aP3_PlrChaves ,
                                 ref short aP4_QtdPalaEnc ,
                                 ref string aP5_IndEstourou )
      {
         garnorex209 objpabp209;
         objpabp209 = new garnorex209();
         objpabp209.AV8PlrDesI = aP0_PlrDesIni;
         objpabp209.AV9PlrDesF = aP1_PlrDesFim;
         objpabp209.AV10PlrTip = aP2_PlrTip;
         objpabp209.AV11PlrCha = aP3_PlrChaves;
         objpabp209.AV12QtdPal = aP4_QtdPalaEnc;
         objpabp209.AV14IndEst = aP5_IndEstourou;
         objpabp209.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp209.executePrivateCatch));
         aP0_PlrDesIni=this.AV8PlrDesI;
         aP1_PlrDesFim=this.AV9PlrDesF;
         aP2_PlrTip=this.AV10PlrTip;
         aP3_PlrChaves=this.AV11PlrCha;
         aP4_QtdPalaEnc=this.AV12QtdPal;
         aP5_IndEstourou=this.AV14IndEst;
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
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Multiacervo", e);
         }
      }

      void executePrivate( )
      {
         // Keeps only the first 40 characters of each bound so they fit the 40-character char
         // parameters; the cut values are also what the caller gets back.
         AV8PlrDesI = StringUtil.Substring( AV8PlrDesI, 1, 40);
         AV9PlrDesF = StringUtil.Substring( AV9PlrDesF, 1, 40);
         // The flag and the count are reset, so the values passed in for them are ignored.
         AV14IndEst = "N";
         AV12QtdPal = 0;
         /* Using cursor P004W2 */
         pr_default.execute(0, new Object[] {AV10PlrTip, AV8PlrDesI, AV9PlrDesF});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each pass reads the current row from the one-element buffers that getResults fills.
            A261PlrDes = P004W2_A261PlrDes[0];
            n261PlrDes = P004W2_n261PlrDes[0];
            A263PlrTip = P004W2_A263PlrTip[0];
            A264PlrNro = P004W2_A264PlrNro[0];
            // At most 4000 keys are stored; the 4001st row sets AV14IndEst to "S" and breaks with
            // the count at 4000. The caller's array must have room for every key written, up to
            // 4000.
            if ( AV12QtdPal < 4000 )
            {
               AV12QtdPal = (short)(AV12QtdPal+1);
               // The key is the type plus the number without padding: type "B" and number 4500
               // give "B4500".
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
         // Closes the cursor after both the normal end and the early break.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Copies the AV fields into the private aP fields, closes connections only for a standalone
      /// instance, then calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         this.aP0_PlrDesIni=AV8PlrDesI;
         this.aP1_PlrDesFim=AV9PlrDesF;
         this.aP2_PlrTip=AV10PlrTip;
         this.aP3_PlrChaves=AV11PlrCha;
         this.aP4_QtdPalaEnc=AV12QtdPal;
         this.aP5_IndEstourou=AV14IndEst;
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
      /// Creates pr_default with the buffers in the order getResults fills them; this must happen
      /// before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P004W2_A261PlrDes = new string[] {""} ;
         P004W2_n261PlrDes = new bool[] {false} ;
         P004W2_A263PlrTip = new string[] {""} ;
         P004W2_A264PlrNro = new int[1] ;
         A261PlrDes = "";
         n261PlrDes = false;
         A263PlrTip = "";
         A264PlrNro = 0;
         AV13ChaveA = "";
         pr_default = new DataStoreProvider(context, new garnorex209__default(),
            new Object[][]
            {
                new Object[] {
               P004W2_A261PlrDes, P004W2_n261PlrDes, P004W2_A263PlrTip, P004W2_A264PlrNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12QtdPal ;
      private int A264PlrNro ;
      private string AV8PlrDesI ;
      private string AV9PlrDesF ;
      private string AV10PlrTip ;
      private string[] AV11PlrCha ;
      private string AV14IndEst ;
      private string scmdbuf ;
      private string A261PlrDes ;
      private string A263PlrTip ;
      private string AV13ChaveA ;
      private bool n261PlrDes ;
      private IDataReader P004W2 ;
      private IDataStoreProvider pr_default ;
      private string[] P004W2_A261PlrDes ;
      private bool[] P004W2_n261PlrDes ;
      private string[] P004W2_A263PlrTip ;
      private int[] P004W2_A264PlrNro ;
      private string aP0_PlrDesIni ;
      private string aP1_PlrDesFim ;
      private string aP2_PlrTip ;
      private string[] aP3_PlrChaves ;
      private short aP4_QtdPalaEnc ;
      private string aP5_IndEstourou ;
      private IGxDataStore dsDefault ;
   }

   public class garnorex209__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the SQL definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004W2;
            prmP004W2 = new Object[] {
            new Object[] {"@AV10PlrTip",SqlDbType.Char,1,0} ,
            new Object[] {"@AV8PlrDesI",SqlDbType.Char,40,0} ,
            new Object[] {"@AV9PlrDesF",SqlDbType.Char,40,0}
            } ;
            // Both bounds are inclusive, so a start greater than the end returns no rows and
            // leaves the count at zero. Rows come ordered by type, then description.
            def = new CursorDef[] {
                new CursorDef("P004W2", "SELECT [PlrDes], [PlrTip], [PlrNro] FROM [T0033] WITH (NOLOCK) WHERE ([PlrTip] = @AV10PlrTip and [PlrDes] >= @AV8PlrDesI) AND ([PlrDes] <= @AV9PlrDesF) ORDER BY [PlrTip], [PlrDes] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004W2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as up to 40 characters with a null flag, column 2 as one
               // character and column 3 as an int.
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
                  // Binds type, start and end in the order of prmP004W2.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  break;
         }
      }

   }

}
