/*
 * Counts the items registered within a period that are still in the collection, and stores the
 * result as JSON in the web session under BI_Multiacervo. Items are grouped by a leading part of
 * the document's classification, the copy's acquisition type, the document type, and the year and
 * month of registration. executePrivate first asks retornatamanhoclassificacaoparabi how many
 * leading characters of the classification to keep. It then runs the single query and feeds each
 * row to S1Acumula, which adds to a matching line or appends one. Only the item count grows here;
 * document and copy counts stay at 0.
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
   /// Collection by classification, acquisition type and document type ("CQ"): the items
   /// registered in the period (of one unit, or all when the unit is 0) and still in the collection,
   /// by the leading positions of the classification, the acquisition type of the copy, the document
   /// type and year/month, kept in the web session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtacervogeralclassificacaotipoformaaquisicao : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and data stores, and marks the run as main
      /// so cleanup closes the connections.
      /// </summary>
      public gravasessaosdtacervogeralclassificacaotipoformaaquisicao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public gravasessaosdtacervogeralclassificacaotipoformaaquisicao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Dates are taken by value here. initialize must run before executePrivate, which uses the
      /// buffers, provider and collection it creates.
      /// </summary>
      public void execute( short aP0_ParmCodUnidade ,
                           DateTime aP1_ParmDatPeriodoInicial ,
                           DateTime aP2_ParmDatPeriodoFinal )
      {
         this.AVParmCodUnidade = aP0_ParmCodUnidade;
         this.AVParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AVParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The old report is removed first, so an interrupted run leaves no report rather than a
         // stale one.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // Widens the period end to 23:59:59 of the final day, so items registered later that day
         // still fall inside the range.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         // AV11QtdPos must be filled before the loop, because every classification is cut to this
         // length.
         new retornatamanhoclassificacaoparabi(context ).execute( out  AV11QtdPos) ;
         /* Using cursor PCQ01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal, AV6DataNula, AVParmCodUnidade, AVParmCodUnidade});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The classification keeps its first AV11QtdPos characters from position 1; with 3,
            // "123.45" gives "123". That prefix fills the Tiddes slot, the acquisition type fills
            // Idides, the document type fills Acodes and the year/month fills Sacnom. Each row
            // adds 0 documents, 0 copies and 1 item. Rows arrive ordered by date rather than by
            // key, so S1Acumula's search is what gathers equal keys.
            S1Acumula( StringUtil.Substring( PCQ01_DocCodAssu[0], 1, AV11QtdPos), PCQ01_TpaDsc[0], PCQ01_TidDes[0], S2AnoMes( PCQ01_DvoDatEfet[0]), 0, 0, 1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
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
         // Scans the 1-based collection. The first line with all four texts equal gets the counts
         // added, and the loop stops. Each call can cost as many comparisons as there are lines.
         AV5Achou = false;
         AV4i = 1;
         while ( AV4i <= AV2SdtRol.Count )
         {
            AV3SdtItem = ((SdtSdtAcervoTipoDocumento)AV2SdtRol.Item(AV4i));
            if ( ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Tiddes, sTiddes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Idides, sIdides) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Acodes, sAcodes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Sacnom, sSacnom) == 0 ) )
            {
               AV3SdtItem.gxTpr_Qtddocumentos = (int)(AV3SdtItem.gxTpr_Qtddocumentos+nDocumentos);
               AV3SdtItem.gxTpr_Qtdexemplares = (int)(AV3SdtItem.gxTpr_Qtdexemplares+nExemplares);
               AV3SdtItem.gxTpr_Qtditens = (int)(AV3SdtItem.gxTpr_Qtditens+nItens);
               AV5Achou = true;
               break;
            }
            AV4i = (int)(AV4i+1);
         }
         // No line matched, so a new one starts with the given counts; here that is 0 documents, 0
         // copies and 1 item.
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
      /// Builds the year, a slash, and the month padded to two digits; month 3 of year Y gives
      /// "Y/03". This keeps the same month from different years on separate lines.
      /// </summary>
      protected String S2AnoMes( DateTime dData )
      {
         return StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( dData)), 10, 0))+"/"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( dData)), 10, 0)), 2, "0") ;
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
      /// One-element buffers that getResults overwrites for each row. They are registered in the
      /// order getResults fills buf[0] to buf[3].
      /// </summary>
      public override void initialize( )
      {
         PCQ01_DocCodAssu = new string[] {""} ;
         PCQ01_TpaDsc = new string[] {""} ;
         PCQ01_TidDes = new string[] {""} ;
         PCQ01_DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtacervogeralclassificacaotipoformaaquisicao__default(),
            new Object[][] {
                new Object[] {
               PCQ01_DocCodAssu, PCQ01_TpaDsc, PCQ01_TidDes, PCQ01_DvoDatEfet
               }
            }
         );
         AV1WebSession = context.GetSession();
         AV2SdtRol = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         // Bound as the value an item's withdrawal date must equal to be counted.
         AV6DataNula = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private short AVParmCodUnidade ;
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
      /// <summary>
      /// Length of the classification prefix, set by retornatamanhoclassificacaoparabi at the start
      /// of each run.
      /// </summary>
      private short AV11QtdPos ;
      private IDataStoreProvider pr_default ;
      private string[] PCQ01_DocCodAssu ;
      private string[] PCQ01_TpaDsc ;
      private string[] PCQ01_TidDes ;
      private DateTime[] PCQ01_DvoDatEfet ;
   }

   /// <summary>
   /// Holds the single PCQ01 query, at the cursor position 0 that executePrivate uses.
   /// </summary>
   public class gravasessaosdtacervogeralclassificacaotipoformaaquisicao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPCQ01 ;
            prmPCQ01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0} ,
            new Object[] {"DataNula",GXType.Date,8,0} ,
            new Object[] {"ParmCodUnidade",GXType.Int16,4,0} ,
            new Object[] {"ParmCodUnidade2",GXType.Int16,4,0}
            } ;
            // Items are joined to their document, document type and copy. The acquisition type
            // comes through a LEFT JOIN, so items whose copy has no matching type still appear.
            // The unit is bound twice: unit 0 makes the second test true for every row, while unit
            // 3 keeps only items of unit 3.
            def= new CursorDef[] {
                new CursorDef("PCQ01", "SELECT T2.DocCodAssu, T6.TpaDsc, T3.TidDes, T1.DvoDatEfet FROM (((((T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0001 T3 ON T3.TidCod = T2.TidCod) LEFT JOIN T0002 T4 ON T4.IdiCod = T2.IdiCod) INNER JOIN T0049 T5 ON T5.DocNro = T1.DocNro AND T5.UndCod = T1.UndCod AND T5.DoeNroSequ = T1.DoeNroSequ) LEFT JOIN T0006 T6 ON T6.TpaCod = T5.TpaCod) WHERE (T1.DvoDatEfet >= :ParmDatPeriodoInicial) AND (T1.DvoDatEfet <= :DthFinal) AND (T1.DvoDatbaix = :DataNula) AND (T1.UndCod = :ParmCodUnidade or :ParmCodUnidade2 = 0) ORDER BY T1.DvoDatEfet ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCQ01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns in SELECT order: classification, acquisition type, document type,
               // effective date.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Position 2 uses SetParameterDatetime so the end keeps its 23:59:59 time. The
               // start and the withdrawal date bind as dates.
               case 0 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }

   }

}
