/*
 * Counts the desk consultations logged in the period for each hour of the day and stores the lines
 * as JSON under the BI_Multiacervo session key. executePrivate first seeds 24 zero-count lines,
 * one per hour, through S1Acumula. It then reads the PCH01 cursor and passes the first two
 * characters of each row's time to the same routine, so each row lands on its hour line.
 * initialize must run first, since it creates the cursor provider, the buffers, the session handle
 * and the collection, and cleanup ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Desk consultations by hour ("CH"): one line per hour of the day (00:00:00 a 00:59:59 ...)
   /// with the number of consultations registered at the desk in the period at that hour (history
   /// log entries "Registrou consulta na mesa."), kept in the web session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtconsultasnamesaporhorario : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public gravasessaosdtconsultasnamesaporhorario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false the connections stay open for the caller.
      /// </summary>
      public gravasessaosdtconsultasnamesaporhorario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the complete job inside this call, ending in cleanup.
      /// </summary>
      public void execute( DateTime aP0_ParmDatPeriodoInicial ,
                           DateTime aP1_ParmDatPeriodoFinal )
      {
         this.AVParmDatPeriodoInicial = aP0_ParmDatPeriodoInicial;
         this.AVParmDatPeriodoFinal = aP1_ParmDatPeriodoFinal;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Clearing the key first leaves no stale result behind if the run fails before the final
         // Set.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // Final date becomes 23:59:59 of that day, so entries from the whole last day pass the <=
         // test.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         AV12Hora = 0;
         while ( AV12Hora <= 23 )
         {
            // Two-digit hour text: hour 5 gives Str "   5", trimmed to "5" and padded to "05".
            AV8Dsc = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Hora), 4, 0)), 2, "0");
            // Seeding every hour from 00 to 23 with zero counts makes hours without consultations
            // still appear and keeps the lines in hour order whatever order rows arrive in.
            S1Acumula( "Geral", AV8Dsc + ":00:00", AV8Dsc + ":00:00 a " + AV8Dsc + ":59:59", AV8Dsc + ":59:59", 0, 0, 0);
            AV12Hora = (short)(AV12Hora+1);
         }
         /* Using cursor PCH01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal});
         // Status 101 ends the loop; element 0 of PCH01_HstHorOcor holds the current row's time.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // First two characters of the trimmed time: "14:32:10" yields "14".
            AV8Dsc = StringUtil.Substring( StringUtil.Trim( PCH01_HstHorOcor[0]), 1, 2);
            // Rows whose trimmed time is shorter than two characters are skipped.
            if ( StringUtil.Len( AV8Dsc) == 2 )
            {
               // Uses the same four texts as the seeding loop, so "14" finds the seeded 14 line
               // and adds 1 to its Qtditens; a text that matches no seed key appends a new line
               // after the 24.
               S1Acumula( "Geral", AV8Dsc + ":00:00", AV8Dsc + ":00:00 a " + AV8Dsc + ":59:59", AV8Dsc + ":59:59", 0, 0, 1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Serializes all 24 or more lines, seeded ones included even at zero.
         AV1WebSession.Set("BI_Multiacervo", AV2SdtRol.ToJSonString(false));
         cleanup();
      }

      /// <summary>
      /// Adds the counts to the line with these four texts, or appends a new line.
      /// </summary>
      protected void S1Acumula( string sTiddes ,
                                string sIdides ,
                                string sAcodes ,
                                string sSacnom ,
                                int nDocumentos ,
                                int nExemplares ,
                                int nItens )
      {
         // Scans lines from index 1; all four texts must match through StrCmp.
         AV5Achou = false;
         AV4i = 1;
         while ( AV4i <= AV2SdtRol.Count )
         {
            AV3SdtItem = ((SdtSdtAcervoTipoDocumento)AV2SdtRol.Item(AV4i));
            if ( ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Tiddes, sTiddes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Idides, sIdides) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Acodes, sAcodes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Sacnom, sSacnom) == 0 ) )
            {
               // Counts accumulate; the first matching line wins and the loop stops.
               AV3SdtItem.gxTpr_Qtddocumentos = (int)(AV3SdtItem.gxTpr_Qtddocumentos+nDocumentos);
               AV3SdtItem.gxTpr_Qtdexemplares = (int)(AV3SdtItem.gxTpr_Qtdexemplares+nExemplares);
               AV3SdtItem.gxTpr_Qtditens = (int)(AV3SdtItem.gxTpr_Qtditens+nItens);
               AV5Achou = true;
               break;
            }
            AV4i = (int)(AV4i+1);
         }
         // Without a match the line is appended, keeping first-appearance order.
         if ( ! AV5Achou )
         {
            AV3SdtItem = new SdtSdtAcervoTipoDocumento(context);
            AV3SdtItem.gxTpr_Tiddes = sTiddes;
            AV3SdtItem.gxTpr_Idides = sIdides;
            AV3SdtItem.gxTpr_Acodes = sAcodes;
            AV3SdtItem.gxTpr_Sacnom = sSacnom;
            AV3SdtItem.gxTpr_Qtddocumentos = nDocumentos;
            AV3SdtItem.gxTpr_Qtdexemplares = nExemplares;
            AV3SdtItem.gxTpr_Qtditens = nItens;
            AV2SdtRol.Add(AV3SdtItem, 0);
         }
      }

      /// <summary>
      /// Year, a slash and the month padded to two digits, so month 4 gives a text ending in "/04".
      /// </summary>
      protected String S2AnoMes( DateTime dData )
      {
         return StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( dData)), 10, 0))+"/"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( dData)), 10, 0)), 2, "0") ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections close only when this instance created its own context.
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
         PCH01_HstHorOcor = new string[] {""} ;
         PCH01_HstNroSequ = new long[] {0} ;
         // getResults writes into these arrays by position, so their order must match buf[0] and
         // buf[1].
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtconsultasnamesaporhorario__default(),
            new Object[][] {
                new Object[] {
               PCH01_HstHorOcor, PCH01_HstNroSequ
               }
            }
         );
         AV1WebSession = context.GetSession();
         AV2SdtRol = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         AV6DataNula = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private DateTime AVParmDatPeriodoInicial ;
      private DateTime AVParmDatPeriodoFinal ;
      private IGxSession AV1WebSession ;
      private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV2SdtRol ;
      private SdtSdtAcervoTipoDocumento AV3SdtItem ;
      private int AV4i ;
      private bool AV5Achou ;
      private DateTime AV6DataNula ;
      private DateTime AV7DthFinal ;
      private string AV8Dsc ;
      private string AV9Dsc2 ;
      private string AV10Dsc3 ;
      private short AV11QtdPos ;
      private short AV12Hora ;
      private IDataStoreProvider pr_default ;
      private string[] PCH01_HstHorOcor ;
      private long[] PCH01_HstNroSequ ;
   }

   /// <summary>
   /// Defines the single PCH01 cursor at index 0, used by all cursor calls in the procedure.
   /// </summary>
   public class gravasessaosdtconsultasnamesaporhorario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once on the first getCursors call, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPCH01 ;
            prmPCH01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0}
            } ;
            // No join: reads the time of occurrence and sequence number of log entries in the date
            // range whose description contains the consultation text.
            def= new CursorDef[] {
                new CursorDef("PCH01", "SELECT HstHorOcor, HstNroSequ FROM GST019 WHERE (HstDatOcor >= :ParmDatPeriodoInicial) AND (HstDatOcor <= :DthFinal) AND (HstDscLog like '%Registrou consulta na mesa.%') ORDER BY HstDatOcor ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCH01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the time text and the sequence number of the current row into element 0 of
               // the buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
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
                  // Binding order follows the placeholders: initial date, then end-of-day
                  // timestamp.
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  return;
         }
      }

   }

}
