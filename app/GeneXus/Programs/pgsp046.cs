/*
 * Records one query event as a new T0065 row, numbered from a counter kept in the cpt005 row with
 * ParCod 1. executePrivate first turns the registration timestamp into separate date and time
 * values through pgsp170 and pgsp069. It then locks the counter row, increments it, writes it back
 * and inserts the T0065 row with that number. When the insert reports status 1, S111 moves the
 * counter up to the highest EtcNroSequ already present, and the failed row is not retried in this
 * run. cleanup then commits the data stores and closes the connections when the object runs as
 * main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class pgsp046 : GXProcedure
   {
      public pgsp046( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp046( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// There are inputs only and nothing is returned; the outcome is the inserted row and the
      /// updated counter.
      /// </summary>
      public void execute( String aP0_EtcTipConsulta ,
                           int aP1_EtcNroDocumento ,
                           short aP2_UndCod ,
                           short aP3_EtcCodLocalizacao ,
                           DateTime aP4_DocDatHoraRegistro ,
                           String aP5_ParmTipLeitor )
      {
         this.AV16EtcTipConsulta = aP0_EtcTipConsulta;
         this.AV14EtcNroDocumento = aP1_EtcNroDocumento;
         this.AV20UndCod = aP2_UndCod;
         this.AV9EtcCodLocalizacao = aP3_EtcCodLocalizacao;
         this.AV8DocDatHoraRegistro = aP4_DocDatHoraRegistro;
         this.AV21ParmTipLeitor = aP5_ParmTipLeitor;
         // initialize creates pr_default and the cursor buffers, so it must come before
         // executePrivate.
         initialize();
         executePrivate();
      }

      public void executeSubmit( String aP0_EtcTipConsulta ,
                                 int aP1_EtcNroDocumento ,
                                 short aP2_UndCod ,
                                 short aP3_EtcCodLocalizacao ,
                                 DateTime aP4_DocDatHoraRegistro ,
                                 String aP5_ParmTipLeitor )
      {
         pgsp046 objpgsp046;
         objpgsp046 = new pgsp046();
         objpgsp046.AV16EtcTipConsulta = aP0_EtcTipConsulta;
         objpgsp046.AV14EtcNroDocumento = aP1_EtcNroDocumento;
         objpgsp046.AV20UndCod = aP2_UndCod;
         objpgsp046.AV9EtcCodLocalizacao = aP3_EtcCodLocalizacao;
         objpgsp046.AV8DocDatHoraRegistro = aP4_DocDatHoraRegistro;
         objpgsp046.AV21ParmTipLeitor = aP5_ParmTipLeitor;
         objpgsp046.context.SetSubmitInitialConfig(context);
         objpgsp046.initialize();
         // Runs the same work on the new instance in the thread pool, and the caller is not told
         // whether the insert succeeded.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp046);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp046)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors from the background run are logged to the event log and not rethrown.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // pgsp170 yields a text form of the registration time; the steps below read the date from
         // characters 1-8 and the time from characters 9-14.
         new pgsp170(context ).execute(  AV8DocDatHoraRegistro, out  AV11EtcDatHoraConsulta) ;
         AV19StrDateAux = StringUtil.Substring( AV11EtcDatHoraConsulta, 1, 8) ;
         // Reorders the eight characters as 7-8, 5-6 and 1-4, joined by slashes, so "12345678"
         // becomes "78/56/1234", the text handed to pgsp069.
         AV19StrDateAux = StringUtil.Substring( AV19StrDateAux, 7, 2) + "/" + StringUtil.Substring( AV19StrDateAux, 5, 2) + "/" + StringUtil.Substring( AV19StrDateAux, 1, 4) ;
         // pgsp069 turns that text into the DateTime that is stored as EtcDatCons.
         new pgsp069(context ).execute(  AV19StrDateAux, out  AV10EtcDatConsulta) ;
         AV12EtcHorConsulta = StringUtil.Substring( AV11EtcDatHoraConsulta, 9, 6) ;
         // Splits the six time characters into pairs joined by colons, so "123456" becomes
         // "12:34:56", eight characters to match the EtcHorCons parameter size.
         AV12EtcHorConsulta = StringUtil.Substring( AV12EtcHorConsulta, 1, 2) + ":" + StringUtil.Substring( AV12EtcHorConsulta, 3, 2) + ":" + StringUtil.Substring( AV12EtcHorConsulta, 5, 2) ;
         // Reset before the insert, so only the status check below can set it to "S".
         AV17IndDuplicou = "N";
         /* Using cursor P00PJ2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3ParCod = P00PJ2_A3ParCod[0] ;
            A727ParEtcNroU = P00PJ2_A727ParEtcNroU[0] ;
            // The next number is the stored value plus one, so 41 becomes 42; that value is both
            // written back and used as the new row's EtcNroSequ.
            A727ParEtcNroU = (int)(A727ParEtcNroU+1) ;
            AV15EtcNroSequencia = A727ParEtcNroU ;
            /* Using cursor P00PJ3 */
            pr_default.execute(1, new Object[] {A727ParEtcNroU, A3ParCod});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
            // Only the first row is handled; if no counter row exists, AV15EtcNroSequencia keeps
            // its earlier value, which is 0 on a new instance.
            break;
         }
         pr_default.close(0);
         /*
            INSERT RECORD ON TABLE T0065

         */
         A119EtcNroSequ = AV15EtcNroSequencia;
         A595EtcTipCons = AV16EtcTipConsulta;
         A121EtcNroDocu = AV14EtcNroDocumento;
         A120EtcDatCons = AV10EtcDatConsulta;
         A594EtcHorCons = AV12EtcHorConsulta;
         A593EtcCodLoca = AV9EtcCodLocalizacao;
         // The unit code is padded to three digits and followed by the reader type, so UndCod 7
         // and "AB" give "007AB"; the column parameter holds six characters.
         A592EtcCampo1L = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV20UndCod), 3, 0)), 3, "0") + AV21ParmTipLeitor;
         /* Using cursor P00PJ4 */
         pr_default.execute(2, new Object[] {A119EtcNroSequ, A595EtcTipCons, A121EtcNroDocu, A120EtcDatCons, A594EtcHorCons, A593EtcCodLoca, A592EtcCampo1L});
         // EtcTipLeit is not a parameter, because the INSERT text writes a single blank into that
         // column.
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("T0065") ;
         // A status of 1 from the insert sets the error flag and the GXM_noupdate message and
         // marks AV17IndDuplicou so the counter is resynchronised below; any other status clears
         // the flag and message.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            AV17IndDuplicou = "S";
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "";
         }
         // Only a failed insert runs S111, and the row is not inserted again afterwards.
         if ( StringUtil.StrCmp(AV17IndDuplicou, "S") == 0 )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // cleanup is where the counter change and the insert are committed.
         cleanup();
      }

      /// <summary>
      /// Scans T0065 upward from the number that failed and keeps the last EtcNroSequ seen, which
      /// is the largest because the rows come in ascending order. For example, failing at 42 with
      /// rows 43, 44 and 50 present leaves 50, which cursor 4 writes to the counter so the next run
      /// starts at 51. With no larger rows, the counter is set to 42, the value already written.
      /// </summary>
      protected void S111( )
      {
         AV13EtcNroAntSequencia = AV15EtcNroSequencia;
         /* Using cursor P00PJ5 */
         pr_default.execute(3, new Object[] {AV13EtcNroAntSequencia});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A119EtcNroSequ = P00PJ5_A119EtcNroSequ[0] ;
            A595EtcTipCons = P00PJ5_A595EtcTipCons[0] ;
            AV15EtcNroSequencia = A119EtcNroSequ ;
            // readNext moves to the following row, so this loop reads every row past the start
            // instead of stopping at the first.
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor P00PJ6 */
         pr_default.execute(4, new Object[] {AV15EtcNroSequencia});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
      }

      public override void cleanup( )
      {
         // The commit comes before the connections are closed, so the counter and the new row are
         // persisted even when the context is shared and its connections stay open.
         context.CommitDataStores( "pgsp046", pr_default);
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
         AV11EtcDatHoraConsulta = "";
         AV19StrDateAux = "";
         AV10EtcDatConsulta = DateTime.MinValue;
         AV12EtcHorConsulta = "";
         AV17IndDuplicou = "";
         scmdbuf = "";
         P00PJ2_A3ParCod = new short[1] ;
         P00PJ2_A727ParEtcNroU = new int[1] ;
         A595EtcTipCons = "";
         A120EtcDatCons = DateTime.MinValue;
         A594EtcHorCons = "";
         A592EtcCampo1L = "";
         Gx_emsg = "";
         P00PJ5_A119EtcNroSequ = new int[1] ;
         P00PJ5_A595EtcTipCons = new string[] {""} ;
         // Entry i holds the output buffers of cursor i; cursors 1, 2 and 4 update or insert and
         // return no columns, so their entries are empty.
         pr_default = new DataStoreProvider(context, new pgsp046__default(),
            new Object[][] {
                new Object[] {
               P00PJ2_A3ParCod, P00PJ2_A727ParEtcNroU
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00PJ5_A119EtcNroSequ, P00PJ5_A595EtcTipCons
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV20UndCod ;
      private short AV9EtcCodLocalizacao ;
      private short A3ParCod ;
      private short A593EtcCodLoca ;
      private int AV14EtcNroDocumento ;
      private int A727ParEtcNroU ;
      private int AV15EtcNroSequencia ;
      private int GX_INS54 ;
      private int A119EtcNroSequ ;
      private int A121EtcNroDocu ;
      private int AV13EtcNroAntSequencia ;
      private String AV16EtcTipConsulta ;
      private String AV21ParmTipLeitor ;
      private String AV11EtcDatHoraConsulta ;
      private String AV19StrDateAux ;
      private String AV12EtcHorConsulta ;
      private String AV17IndDuplicou ;
      private String scmdbuf ;
      private String A595EtcTipCons ;
      private String A594EtcHorCons ;
      private String A592EtcCampo1L ;
      private String Gx_emsg ;
      private DateTime AV8DocDatHoraRegistro ;
      private DateTime AV10EtcDatConsulta ;
      private DateTime A120EtcDatCons ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00PJ2_A3ParCod ;
      private int[] P00PJ2_A727ParEtcNroU ;
      private int[] P00PJ5_A119EtcNroSequ ;
      private String[] P00PJ5_A595EtcTipCons ;
   }

   public class pgsp046__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number used by pr_default.execute and by the switches
         // below: 0 and 3 read rows, while 1, 2 and 4 write.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is built once on first use and then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00PJ2;
          prmP00PJ2 = new Object[] {
          };
          Object[] prmP00PJ3;
          prmP00PJ3 = new Object[] {
          new Object[] {"ParEtcNroU",GXType.Int32,8,0} ,
          new Object[] {"ParCod",GXType.Int16,1,0}
          };
          Object[] prmP00PJ4;
          prmP00PJ4 = new Object[] {
          new Object[] {"EtcNroSequ",GXType.Int32,8,0} ,
          new Object[] {"EtcTipCons",GXType.NChar,1,0} ,
          new Object[] {"EtcNroDocu",GXType.Int32,7,0} ,
          new Object[] {"EtcDatCons",GXType.Date,8,0} ,
          new Object[] {"EtcHorCons",GXType.NChar,8,0} ,
          new Object[] {"EtcCodLoca",GXType.Int16,3,0} ,
          new Object[] {"EtcCampo1L",GXType.NChar,6,0}
          };
          Object[] prmP00PJ5;
          prmP00PJ5 = new Object[] {
          new Object[] {"AV13EtcNroAntSequencia",GXType.Int32,8,0}
          };
          Object[] prmP00PJ6;
          prmP00PJ6 = new Object[] {
          new Object[] {"ParEtcNroU",GXType.Int32,8,0}
          };
          // P00PJ6 differs from P00PJ3 only in fixing ParCod at 1 instead of binding it.
          def = new CursorDef[] {
              new CursorDef("P00PJ2", "SELECT ParCod, ParEtcNroU FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParEtcNroU NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PJ2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00PJ3", "UPDATE cpt005 SET ParEtcNroU=:ParEtcNroU  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PJ3)
             ,new CursorDef("P00PJ4", "INSERT INTO T0065(EtcNroSequ, EtcTipCons, EtcNroDocu, EtcDatCons, EtcHorCons, EtcCodLoca, EtcCampo1L, EtcTipLeit) VALUES(:EtcNroSequ, :EtcTipCons, :EtcNroDocu, :EtcDatCons, :EtcHorCons, :EtcCodLoca, :EtcCampo1L, ' ')", GxErrorMask.GX_NOMASK,prmP00PJ4)
             ,new CursorDef("P00PJ5", "SELECT EtcNroSequ, EtcTipCons FROM T0065 WHERE EtcNroSequ > :AV13EtcNroAntSequencia ORDER BY EtcNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PJ5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00PJ6", "UPDATE cpt005 SET ParEtcNroU=:ParEtcNroU  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PJ6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The counter row returns ParCod and then ParEtcNroU, matching the SELECT order.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                break;
             // The S111 scan returns EtcNroSequ and the one-character EtcTipCons.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The UPDATE placeholders bind in order: first the new counter value, then ParCod.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                break;
             // The seven values bind in the order of the INSERT column list and of the array built
             // in executePrivate.
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (DateTime)parms[3]);
                stmt.SetParameterChar(5, (String)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameterChar(7, (String)parms[6]);
                break;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                break;
             // Only the new counter value is bound, because the SQL text fixes the row.
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                break;
       }
    }

 }

}
