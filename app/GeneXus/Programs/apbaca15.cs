/*
 * Runs a two-pass data correction over the Default data store, gated by a comparison of AV11Senha
 * with a fixed string. The first pass reads Abt035 rows issued after 2005-01-01 whose CrcCodUnid
 * is 0, joined to Emt011 on UsbCod, and writes each row's joined SetCod into CrcCodUnid. The
 * second pass walks every T0083 row and moves a CrbDatBaix that falls exactly on the hour 00:00 to
 * 08:00:00 on the same day, then writes the row back. apbaca15__default defines the four cursors,
 * and pr_default uses their positions 0 to 3 as the numbers passed to execute. It also binds
 * parameters and fills the one-element arrays registered in initialize, which each loop copies
 * into the A fields. cleanup commits both passes together and ends the program.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class apbaca15 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public apbaca15( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested call: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public apbaca15( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread with the caller's submit settings, so this
      /// call returns before any data is processed.
      /// </summary>
      public void executeSubmit( )
      {
         apbaca15 objapbaca15;
         objapbaca15 = new apbaca15();
         objapbaca15.context.SetSubmitInitialConfig(context);
         objapbaca15.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapbaca15);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apbaca15)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         GX_msglist.addItem("pendente tratar senha");
         // A mismatch still goes through cleanup, so the commit and exit happen with nothing
         // updated.
         if ( StringUtil.StrCmp(AV11Senha, "UNID-MULTA") != 0 )
         {
            GX_msglist.addItem("Senha incorreta. Processamento cancelado");
            cleanup();
            return  ;
         }
         else
         {
            // Lower bound for the first pass; the cursor keeps only emission dates strictly after
            // it, so rows issued on 2005-01-01 itself are left alone.
            AV10DataInicial = context.localUtil.YMDToD( 2005, 1, 1);
            /* Using cursor P00LJ2 */
            pr_default.execute(0, new Object[] {AV10DataInicial});
            // Status 101 is the end-of-data state, reached after readNext passes the last row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A52UsbCod = P00LJ2_A52UsbCod[0];
               A79CrcDatEmis = P00LJ2_A79CrcDatEmis[0];
               A441CrcCodUnid = P00LJ2_A441CrcCodUnid[0];
               A53SetCod = P00LJ2_A53SetCod[0];
               n53SetCod = P00LJ2_n53SetCod[0];
               A77CrcNroSeq = P00LJ2_A77CrcNroSeq[0];
               A53SetCod = P00LJ2_A53SetCod[0];
               n53SetCod = P00LJ2_n53SetCod[0];
               // Shows the sequence number being processed, for example 1234567 becomes "1234567"
               // after Trim.
               Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0));
               context.StatusMessage( Gx_msg);
               // The int SetCod is narrowed to short to match the smallint column; a value above
               // 32767 would not keep its value.
               A441CrcCodUnid = (short)(A53SetCod);
               /* Using cursor P00LJ3 */
               pr_default.execute(1, new Object[] {A441CrcCodUnid, A77CrcNroSeq});
               pr_default.close(1);
               // Marks Abt035 as changed for the data store's cache, so cached reads of the table
               // are not served stale.
               dsDefault.SmartCacheProvider.SetUpdated("Abt035");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            /* Using cursor P00LJ4 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A142CrbDatBaix = P00LJ4_A142CrbDatBaix[0];
               A77CrcNroSeq = P00LJ4_A77CrcNroSeq[0];
               A141CrbNroSeq = P00LJ4_A141CrbNroSeq[0];
               AV12HoraBaixa = (short)(DateTimeUtil.Hour( A142CrbDatBaix));
               AV13MinBaixa = (short)(DateTimeUtil.Minute( A142CrbDatBaix));
               // Only the hour and minute are tested, so 00:00:45 is also rewritten, while 00:30
               // is left as it is.
               if ( ( AV12HoraBaixa == 0 ) && ( 0 == AV13MinBaixa ) )
               {
                  AV14Dia = (short)(DateTimeUtil.Day( A142CrbDatBaix));
                  AV15Mes = (short)(DateTimeUtil.Month( A142CrbDatBaix));
                  AV16Ano = (short)(DateTimeUtil.Year( A142CrbDatBaix));
                  // Rebuilds the same date at 08:00:00; for example 2010-03-15 00:00 becomes
                  // 2010-03-15 08:00:00.
                  A142CrbDatBaix = context.localUtil.YMDHMSToT( (int)(AV16Ano), (int)(AV15Mes), (int)(AV14Dia), 8, 0, 0);
                  context.StatusMessage( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0));
               }
               /* Using cursor P00LJ5 */
               pr_default.execute(3, new Object[] {A142CrbDatBaix, A77CrcNroSeq, A141CrbNroSeq});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("T0083");
               pr_default.readNext(2);
            }
            pr_default.close(2);
            GX_msglist.addItem("Processamento executado com sucesso");
            cleanup();
         }
      }

      public override void cleanup( )
      {
         // The single commit covers the updates of both passes, and the row locks taken through
         // UPDLOCK are held until it runs.
         context.CommitDataStores("pbaca15",pr_default);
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
      /// Must run before executePrivate: it creates the fetch arrays and then hands them, in cursor
      /// order, to the DataStoreProvider that fills them.
      /// </summary>
      public override void initialize( )
      {
         AV11Senha = "";
         AV10DataInicial = DateTime.MinValue;
         scmdbuf = "";
         P00LJ2_A52UsbCod = new string[] {""} ;
         P00LJ2_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         P00LJ2_A441CrcCodUnid = new short[1] ;
         P00LJ2_A53SetCod = new int[1] ;
         P00LJ2_n53SetCod = new bool[] {false} ;
         P00LJ2_A77CrcNroSeq = new int[1] ;
         A52UsbCod = "";
         A79CrcDatEmis = DateTime.MinValue;
         Gx_msg = "";
         P00LJ4_A142CrbDatBaix = new DateTime[] {DateTime.MinValue} ;
         P00LJ4_A77CrcNroSeq = new int[1] ;
         P00LJ4_A141CrbNroSeq = new short[1] ;
         A142CrbDatBaix = DateTime.MinValue;
         // Cursors 1 and 3 are updates and return no columns, hence their empty buffer lists.
         pr_default = new DataStoreProvider(context, new apbaca15__default(),
            new Object[][] {
                new Object[] {
               P00LJ2_A52UsbCod, P00LJ2_A79CrcDatEmis, P00LJ2_A441CrcCodUnid, P00LJ2_A53SetCod, P00LJ2_n53SetCod, P00LJ2_A77CrcNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               P00LJ4_A142CrbDatBaix, P00LJ4_A77CrcNroSeq, P00LJ4_A141CrbNroSeq
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A441CrcCodUnid ;
      private short A141CrbNroSeq ;
      private short AV12HoraBaixa ;
      private short AV13MinBaixa ;
      private short AV14Dia ;
      private short AV15Mes ;
      private short AV16Ano ;
      private int A53SetCod ;
      private int A77CrcNroSeq ;
      private string AV11Senha ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string Gx_msg ;
      private DateTime A142CrbDatBaix ;
      private DateTime AV10DataInicial ;
      private DateTime A79CrcDatEmis ;
      private bool n53SetCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00LJ2_A52UsbCod ;
      private DateTime[] P00LJ2_A79CrcDatEmis ;
      private short[] P00LJ2_A441CrcCodUnid ;
      private int[] P00LJ2_A53SetCod ;
      private bool[] P00LJ2_n53SetCod ;
      private int[] P00LJ2_A77CrcNroSeq ;
      private DateTime[] P00LJ4_A142CrbDatBaix ;
      private int[] P00LJ4_A77CrcNroSeq ;
      private short[] P00LJ4_A141CrbNroSeq ;
   }

   /// <summary>
   /// Describes the four SQL statements and binds values between the statements and apbaca15's
   /// buffers by cursor number.
   /// </summary>
   public class apbaca15__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions must match the numbers used in apbaca15: 0 and 2 are row readers, 1 and
         // 3 are single updates.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on the first getCursors call and shared by all
    /// instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00LJ2;
          prmP00LJ2 = new Object[] {
          new Object[] {"@AV10DataInicial",SqlDbType.DateTime,8,0}
          };
          Object[] prmP00LJ3;
          prmP00LJ3 = new Object[] {
          new Object[] {"@CrcCodUnid",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@CrcNroSeq",SqlDbType.Int,7,0}
          };
          Object[] prmP00LJ4;
          prmP00LJ4 = new Object[] {
          };
          Object[] prmP00LJ5;
          prmP00LJ5 = new Object[] {
          new Object[] {"@CrbDatBaix",SqlDbType.DateTime,10,5} ,
          new Object[] {"@CrcNroSeq",SqlDbType.Int,7,0} ,
          new Object[] {"@CrbNroSeq",SqlDbType.SmallInt,3,0}
          };
          // Both SELECTs take UPDLOCK on the table they later update, so the rows read cannot be
          // changed by others before the matching UPDATE runs.
          def = new CursorDef[] {
              new CursorDef("P00LJ2", "SELECT T1.[UsbCod], T1.[CrcDatEmis], T1.[CrcCodUnid], T2.[SetCod], T1.[CrcNroSeq] FROM ([Abt035] T1 WITH (UPDLOCK) INNER JOIN [Emt011] T2 WITH (NOLOCK) ON T2.[UsbCod] = T1.[UsbCod]) WHERE (T1.[CrcDatEmis] > @AV10DataInicial) AND (T1.[CrcCodUnid] = 0) ORDER BY T1.[CrcDatEmis], T1.[CrcNroSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LJ2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00LJ3", "UPDATE [Abt035] SET [CrcCodUnid]=@CrcCodUnid  WHERE [CrcNroSeq] = @CrcNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LJ3)
             ,new CursorDef("P00LJ4", "SELECT [CrbDatBaix], [CrcNroSeq], [CrbNroSeq] FROM [T0083] WITH (UPDLOCK) ORDER BY [CrcNroSeq], [CrbNroSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LJ4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00LJ5", "UPDATE [T0083] SET [CrbDatBaix]=@CrbDatBaix  WHERE [CrcNroSeq] = @CrcNroSeq AND [CrbNroSeq] = @CrbNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LJ5)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the reading cursors 0 and 2 have cases; the column order follows each SELECT list.
       switch ( cursor )
       {
             // UsbCod is read as 14 characters, and wasNull(4) records whether the joined SetCod
             // was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((int[]) buf[5])[0] = rslt.getInt(5);
                return;
             case 2 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursor 2 takes no parameters, so it has no case here.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (DateTime)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 3 :
                // Bound through the date-time setter, so the time of day set in the second pass
                // goes into the UPDATE.
                stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
