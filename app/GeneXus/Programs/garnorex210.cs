/*
 * Collects keys for rows of T0033 with the given PlrTip whose PlrDesInve falls in a range built
 * from the input text. The input goes to pgsp036, and the text it returns becomes a 40-character
 * range running from that text padded with spaces to that text padded with 'Z'. The cursor in
 * garnorex210__default scans that range. Each row adds a type-plus-number key to the caller's
 * array. If more than 4000 rows arrive, the scan stops and AV14IndEst becomes "S".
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
   public class garnorex210 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public garnorex210( )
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
      public garnorex210( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the input text, count, flag and key array are read back from the
      /// AV fields once executePrivate finishes; the key array is filled in place.
      /// </summary>
      public void execute( ref string aP0_PlrDes ,
                           ref string aP1_PlrTip ,
                           ref string[] aP2_PlrChaves ,
                           ref short aP3_QtdPalaEnc ,
                           ref string aP4_IndEstourou )
      {
         this.AV15PlrDes = aP0_PlrDes;
         this.AV10PlrTip = aP1_PlrTip;
         this.AV11PlrCha = aP2_PlrChaves;
         this.AV12QtdPal = aP3_QtdPalaEnc;
         this.AV14IndEst = aP4_IndEstourou;
         initialize();
         executePrivate();
         aP0_PlrDes=this.AV15PlrDes;
         aP1_PlrTip=this.AV10PlrTip;
         aP2_PlrChaves=this.AV11PlrCha;
         aP3_QtdPalaEnc=this.AV12QtdPal;
         aP4_IndEstourou=this.AV14IndEst;
      }

      /// <summary>
      /// Prepares a new standalone instance and queues its executePrivateCatch on a pool thread,
      /// returning without waiting for it.
      /// </summary>
      public void executeSubmit( ref string aP0_PlrDes ,
                                 ref string aP1_PlrTip ,
                                 ref string[] aP2_PlrChaves ,
                                 ref short aP3_QtdPalaEnc ,
                                 ref string aP4_IndEstourou )
      {
         garnorex210 objpabp210;
         objpabp210 = new garnorex210();
         objpabp210.AV15PlrDes = aP0_PlrDes;
         objpabp210.AV10PlrTip = aP1_PlrTip;
         objpabp210.AV11PlrCha = aP2_PlrChaves;
         objpabp210.AV12QtdPal = aP3_QtdPalaEnc;
         objpabp210.AV14IndEst = aP4_IndEstourou;
         objpabp210.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp210.executePrivateCatch));
         aP0_PlrDes=this.AV15PlrDes;
         aP1_PlrTip=this.AV10PlrTip;
         aP2_PlrChaves=this.AV11PlrCha;
         aP3_QtdPalaEnc=this.AV12QtdPal;
         aP4_IndEstourou=this.AV14IndEst;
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
         // pgsp036 receives a copy in AV17PalaNo, so AV15PlrDes, which is returned to the caller,
         // is not handed to it by reference.
         AV17PalaNo = AV15PlrDes;
         new pgsp036(context ).execute(  ref  AV17PalaNo, ref  AV16PalaIn) ;
         // Example: if pgsp036 returns " xyz ", the start becomes "xyz" plus 37 spaces and the end
         // becomes "xyz" plus 37 'Z' after the cut to 40 characters below. A returned text of 40
         // or more characters makes both bounds its first 40 characters.
         AV8PlrDesI = StringUtil.Trim( AV16PalaIn) + StringUtil.Space( 40) ;
         AV9PlrDesF = StringUtil.Trim( AV16PalaIn) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ" ;
         AV8PlrDesI = StringUtil.Substring( AV8PlrDesI, 1, 40);
         AV9PlrDesF = StringUtil.Substring( AV9PlrDesF, 1, 40);
         // The flag and the count are reset, so the values passed in for them are ignored.
         AV14IndEst = "N";
         AV12QtdPal = 0;
         /* Using cursor P004X2 */
         pr_default.execute(0, new Object[] {AV10PlrTip, AV8PlrDesI, AV9PlrDesF});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Reads the current row from the one-element buffers filled by getResults; both
            // description columns are read, but only the type and number go into the key.
            A262PlrDes = P004X2_A262PlrDes[0];
            n262PlrDes = P004X2_n262PlrDes[0];
            A263PlrTip = P004X2_A263PlrTip[0];
            A261PlrDes = P004X2_A261PlrDes[0];
            n261PlrDes = P004X2_n261PlrDes[0];
            A264PlrNro = P004X2_A264PlrNro[0];
            // The count is raised before the check, so on the 4001st row it becomes 4001, the flag
            // turns "S", and 4001 is the count returned to the caller; at most 4000 keys are
            // written.
            AV12QtdPal = (short)(AV12QtdPal+1);
            if ( ! ( AV12QtdPal <= 4000 ) )
            {
               Gx_msg = "Radical " + StringUtil.Trim( AV8PlrDesI) + " é muito abrangente. Informe um radical mais completo" ;
               AV14IndEst = "S";
               break;
            }
            // The key is the type plus the number without padding: type "C" and number 7 give
            // "C7".
            AV13ChaveA = A263PlrTip + StringUtil.Trim( StringUtil.Str( (decimal)(A264PlrNro), 7, 0)) ;
            // The caller's array must have room for every key written, up to 4000.
            AV11PlrCha[AV12QtdPal - 1] = AV13ChaveA;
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
         this.aP0_PlrDes=AV15PlrDes;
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
      /// Creates pr_default with six buffers in the order getResults writes them: PlrDesInve, its
      /// null flag, type, PlrDes, its null flag, number.
      /// </summary>
      public override void initialize( )
      {
         AV17PalaNo = "";
         AV16PalaIn = "";
         AV8PlrDesI = "";
         AV9PlrDesF = "";
         scmdbuf = "";
         P004X2_A262PlrDes = new string[] {""} ;
         P004X2_n262PlrDes = new bool[] {false} ;
         P004X2_A263PlrTip = new string[] {""} ;
         P004X2_A261PlrDes = new string[] {""} ;
         P004X2_n261PlrDes = new bool[] {false} ;
         P004X2_A264PlrNro = new int[1] ;
         A262PlrDes = "";
         n262PlrDes = false;
         A263PlrTip = "";
         A261PlrDes = "";
         n261PlrDes = false;
         A264PlrNro = 0;
         Gx_msg = "";
         AV13ChaveA = "";
         pr_default = new DataStoreProvider(context, new garnorex210__default(),
            new Object[][]
            {
                new Object[] {
               P004X2_A262PlrDes, P004X2_n262PlrDes, P004X2_A263PlrTip, P004X2_A261PlrDes, P004X2_n261PlrDes, P004X2_A264PlrNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12QtdPal ;
      private int A264PlrNro ;
      private string AV15PlrDes ;
      private string AV10PlrTip ;
      private string[] AV11PlrCha ;
      private string AV14IndEst ;
      private string AV17PalaNo ;
      private string AV16PalaIn ;
      private string AV8PlrDesI ;
      private string AV9PlrDesF ;
      private string scmdbuf ;
      private string A262PlrDes ;
      private string A263PlrTip ;
      private string A261PlrDes ;
      private string Gx_msg ;
      private string AV13ChaveA ;
      private bool n262PlrDes ;
      private bool n261PlrDes ;
      private IDataReader P004X2 ;
      private IDataStoreProvider pr_default ;
      private string[] P004X2_A262PlrDes ;
      private bool[] P004X2_n262PlrDes ;
      private string[] P004X2_A263PlrTip ;
      private string[] P004X2_A261PlrDes ;
      private bool[] P004X2_n261PlrDes ;
      private int[] P004X2_A264PlrNro ;
      private string aP0_PlrDes ;
      private string aP1_PlrTip ;
      private string[] aP2_PlrChaves ;
      private short aP3_QtdPalaEnc ;
      private string aP4_IndEstourou ;
      private IGxDataStore dsDefault ;
   }

   public class garnorex210__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP004X2;
            prmP004X2 = new Object[] {
            new Object[] {"@AV10PlrTip",SqlDbType.Char,1,0} ,
            new Object[] {"@AV8PlrDesI",SqlDbType.Char,40,0} ,
            new Object[] {"@AV9PlrDesF",SqlDbType.Char,40,0}
            } ;
            // Filters and orders on PlrDesInve rather than PlrDes; both bounds are inclusive, and
            // rows come ordered by type, then PlrDesInve.
            def = new CursorDef[] {
                new CursorDef("P004X2", "SELECT [PlrDesInve], [PlrTip], [PlrDes], [PlrNro] FROM [T0033] WITH (NOLOCK) WHERE ([PlrTip] = @AV10PlrTip and [PlrDesInve] >= @AV8PlrDesI) AND ([PlrDesInve] <= @AV9PlrDesF) ORDER BY [PlrTip], [PlrDesInve] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004X2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 and 3 are read as up to 40 characters, each with its own null flag;
               // column 2 is read as one character and column 4 as an int.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1) ;
                  ((string[]) buf[3])[0] = rslt.getString(3, 40) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4) ;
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
                  // Binds type, start and end in the order of prmP004X2.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  break;
         }
      }

   }

}
