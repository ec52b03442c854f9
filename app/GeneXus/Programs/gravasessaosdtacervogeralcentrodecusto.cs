/*
 * Counts the copies acquired within a period and not withdrawn, grouped by cost centre and
 * document type, and stores the report as JSON in the web session under BI_Multiacervo. execute
 * copies the unit and dates into fields. initialize creates the row buffers, the data provider,
 * the session handle and the collection. executePrivate then runs the single query and feeds each
 * row to S1Acumula, which adds to a matching line or appends one. Rows come ordered by cost centre
 * and document, so a document is counted once by comparing each row's key with the previous row's
 * key. The helper class at the end holds the query and maps its parameters and columns.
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
   /// Collection by cost centre ("CC"): the copies acquired in the period (of one unit, or all when
   /// the unit is 0) and not withdrawn, by the copy's cost centre and the document type, counting
   /// documents and copies, kept in the web session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtacervogeralcentrodecusto : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads the data stores. IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public gravasessaosdtacervogeralcentrodecusto( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Used when called from another program: shares that caller's context, and cleanup leaves
      /// its connections open.
      /// </summary>
      public gravasessaosdtacervogeralcentrodecusto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The dates are ref parameters, but nothing here changes them, so the caller gets back the
      /// values it passed. initialize must run first, because executePrivate uses the buffers,
      /// provider and collection it creates.
      /// </summary>
      public void execute( short aP0_ParmCodUnidade ,
                           ref DateTime aP1_ParmDatPeriodoInicial ,
                           ref DateTime aP2_ParmDatPeriodoFinal )
      {
         this.AVParmCodUnidade = aP0_ParmCodUnidade;
         this.AVParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AVParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         initialize();
         executePrivate();
         aP1_ParmDatPeriodoInicial=this.AVParmDatPeriodoInicial;
         aP2_ParmDatPeriodoFinal=this.AVParmDatPeriodoFinal;
      }

      void executePrivate( )
      {
         // The old report is removed before any work. If the run stops before the final Set, the
         // session holds no report rather than a stale one.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // Widens the period end to 23:59:59 of the final day, so acquisitions timed later that
         // day still count. This value is bound as a date-time, while the start stays a plain
         // date.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         /* Using cursor PCC01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal, AV6DataNula, AVParmCodUnidade, AVParmCodUnidade});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The key joins the document number and the trimmed cost centre; document 7 in centre
            // " A " gives "7/A". The cursor's ordering makes rows with equal keys adjacent.
            AV9Dsc2 = StringUtil.Trim( StringUtil.Str( (decimal)(PCC01_DocNro[0]), 10, 0)) + "/" + StringUtil.Trim( PCC01_DoeCodCent[0]);
            // Each row is one copy, so copies always add 1. Documents add 1 only when the key
            // differs from the previous row, so two copies of document 7 in centre A give 1
            // document and 2 copies. The cost centre fills the Tiddes slot and the document type
            // fills Idides.
            S1Acumula( StringUtil.Trim( PCC01_DoeCodCent[0]), PCC01_TidDes[0], "", "", ((StringUtil.StrCmp(AV9Dsc2, AV12DocAnterior)==0) ? 0 : 1), 1, 0);
            // Stored after accumulating so the next row compares against this one. It starts as
            // "", so the first row always counts a document.
            AV12DocAnterior = AV9Dsc2;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The whole collection is serialised only after the cursor has been read to the end and
         // closed.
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
         // Scans the 1-based collection item by item. The first line whose four texts all match
         // gets the counts added, and the loop stops there. With n lines present, each call can
         // take up to n comparisons.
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
         // No line matched, so a new one is appended with the given counts as its starting totals;
         // (1, 1, 0) starts a line at 1 document, 1 copy and 0 items.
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
      /// Each buffer is a one-element array that getResults overwrites for every row. They are
      /// handed to the provider in the order getResults fills buf[0], buf[1] and buf[2].
      /// </summary>
      public override void initialize( )
      {
         PCC01_DoeCodCent = new string[] {""} ;
         PCC01_TidDes = new string[] {""} ;
         PCC01_DocNro = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtacervogeralcentrodecusto__default(),
            new Object[][] {
                new Object[] {
               PCC01_DoeCodCent, PCC01_TidDes, PCC01_DocNro
               }
            }
         );
         AV1WebSession = context.GetSession();
         AV2SdtRol = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         // Bound as the value a copy's withdrawal date must equal to be counted.
         AV6DataNula = DateTime.MinValue;
         AV12DocAnterior = "";
         AV13ExeAnterior = "";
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
      private short AV11QtdPos ;
      /// <summary>
      /// Key of the previous row, used only to decide whether the current row adds a document.
      /// </summary>
      private string AV12DocAnterior ;
      private string AV13ExeAnterior ;
      private IDataStoreProvider pr_default ;
      private string[] PCC01_DoeCodCent ;
      private string[] PCC01_TidDes ;
      private int[] PCC01_DocNro ;
   }

   /// <summary>
   /// Holds the single PCC01 query; its position 0 is the cursor number executePrivate uses.
   /// </summary>
   public class gravasessaosdtacervogeralcentrodecusto__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPCC01 ;
            prmPCC01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0} ,
            new Object[] {"DataNula",GXType.Date,8,0} ,
            new Object[] {"ParmCodUnidade",GXType.Int16,4,0} ,
            new Object[] {"ParmCodUnidade2",GXType.Int16,4,0}
            } ;
            // The unit appears twice because placeholders bind by position. Unit 0 makes
            // ":ParmCodUnidade2 = 0" true for every row, so all units are read; unit 3 keeps only
            // copies of unit 3. Rows are ordered by cost centre, then document, which the document
            // count in executePrivate relies on.
            def= new CursorDef[] {
                new CursorDef("PCC01", "SELECT T1.DoeCodCent, T3.TidDes, T1.DocNro FROM ((T0049 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0001 T3 ON T3.TidCod = T2.TidCod) WHERE (T1.DoeDatAqui >= :ParmDatPeriodoInicial) AND (T1.DoeDatAqui <= :DthFinal) AND (T1.DoeDatBaix = :DataNula) AND (T1.UndCod = :ParmCodUnidade or :ParmCodUnidade2 = 0) ORDER BY T1.DoeCodCent, T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCC01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns in SELECT order: cost centre, document type description, document number.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Position 2 uses SetParameterDatetime so the 23:59:59 end keeps its time. The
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
