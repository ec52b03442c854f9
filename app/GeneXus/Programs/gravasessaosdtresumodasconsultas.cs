/*
 * Tallies the consultations recorded in the period by document type, language, classification
 * prefix and edition year, and stores the lines as JSON under the BI_Multiacervo session key.
 * executePrivate first asks retornatamanhoclassificacaoparabi how many leading characters of the
 * classification code to keep. It then reads the PCO01 cursor and passes each row's four key texts
 * to S1Acumula, which adds 1 document to the matching line or appends one. initialize must run
 * before this, since it creates the cursor provider, the buffers, the session handle and the
 * collection.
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
   /// Summary of the catalogue consultations ("CO"): the consultations registered in the period, by
   /// document type, language, classification (leading positions) and edition year, kept in the
   /// web session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtresumodasconsultas : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, and cleanup then closes the connections.
      /// </summary>
      public gravasessaosdtresumodasconsultas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public gravasessaosdtresumodasconsultas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The whole job runs inside this call, ending in cleanup.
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
         // Clearing the key first leaves no stale result in the session if the run fails before
         // the final Set.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // End of range becomes 23:59:59 of the final day, so consultations made that day still
         // match.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         // Fetches AV11QtdPos, the prefix length used to cut each classification code; it must run
         // before the loop that applies it.
         new retornatamanhoclassificacaoparabi(context ).execute( out  AV11QtdPos) ;
         /* Using cursor PCO01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal});
         // Status 101 ends the loop; element 0 of each PCO01 buffer holds the current row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each consultation adds 1 to Qtddocumentos of the line keyed by type, language,
            // prefix and year. Example: with AV11QtdPos 3, code "81234" becomes "812", so codes
            // sharing that prefix merge; the year is written without padding, so 0 gives "0".
            S1Acumula( PCO01_TidDes[0], PCO01_IdiDes[0], StringUtil.Substring( PCO01_DocCodAssu[0], 1, AV11QtdPos), StringUtil.Trim( StringUtil.Str( (decimal)(PCO01_DocAnoEdic[0]), 4, 0)), 1, 0, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Serializes every line in first-appearance order.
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
         // Linear search from index 1; all four texts must match under StrCmp.
         AV5Achou = false;
         AV4i = 1;
         while ( AV4i <= AV2SdtRol.Count )
         {
            AV3SdtItem = ((SdtSdtAcervoTipoDocumento)AV2SdtRol.Item(AV4i));
            if ( ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Tiddes, sTiddes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Idides, sIdides) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Acodes, sAcodes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Sacnom, sSacnom) == 0 ) )
            {
               // Counts are added to the first matching line, then the loop stops.
               AV3SdtItem.gxTpr_Qtddocumentos = (int)(AV3SdtItem.gxTpr_Qtddocumentos+nDocumentos);
               AV3SdtItem.gxTpr_Qtdexemplares = (int)(AV3SdtItem.gxTpr_Qtdexemplares+nExemplares);
               AV3SdtItem.gxTpr_Qtditens = (int)(AV3SdtItem.gxTpr_Qtditens+nItens);
               AV5Achou = true;
               break;
            }
            AV4i = (int)(AV4i+1);
         }
         // No matching line: the texts and counts are appended as a new line.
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
         // Connections close only when this instance created the context.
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
         PCO01_TidDes = new string[] {""} ;
         PCO01_IdiDes = new string[] {""} ;
         PCO01_DocCodAssu = new string[] {""} ;
         PCO01_DocAnoEdic = new short[] {0} ;
         // The four buffers must follow the order getResults writes, buf[0] to buf[3].
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtresumodasconsultas__default(),
            new Object[][] {
                new Object[] {
               PCO01_TidDes, PCO01_IdiDes, PCO01_DocCodAssu, PCO01_DocAnoEdic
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
      private IDataStoreProvider pr_default ;
      private string[] PCO01_TidDes ;
      private string[] PCO01_IdiDes ;
      private string[] PCO01_DocCodAssu ;
      private short[] PCO01_DocAnoEdic ;
   }

   /// <summary>
   /// Defines cursor PCO01 at index 0, used by every cursor call above.
   /// </summary>
   public class gravasessaosdtresumodasconsultas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once on the first getCursors call, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPCO01 ;
            prmPCO01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0}
            } ;
            // The INNER JOINs drop consultations whose document or document type is missing, while
            // the LEFT JOIN keeps documents with no language row. Rows are filtered on EtcDatCons,
            // and each remaining row counts as one consultation.
            def= new CursorDef[] {
                new CursorDef("PCO01", "SELECT T3.TidDes, T4.IdiDes, T2.DocCodAssu, T2.DocAnoEdic FROM (((T0065 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.EtcNroDocu) INNER JOIN T0001 T3 ON T3.TidCod = T2.TidCod) LEFT JOIN T0002 T4 ON T4.IdiCod = T2.IdiCod) WHERE (T1.EtcDatCons >= :ParmDatPeriodoInicial) AND (T1.EtcDatCons <= :DthFinal) ORDER BY T1.EtcDatCons ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCO01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Maps by position: type, language and classification as varchars, then the edition
               // year as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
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
                  // Binds in placeholder order: the initial date, then the end-of-day timestamp.
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  return;
         }
      }

   }

}
