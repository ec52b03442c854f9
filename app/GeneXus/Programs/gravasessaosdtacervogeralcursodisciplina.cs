/*
 * Counts the copies acquired within a period that a discipline lists in its bibliography, grouped
 * by document type, bibliography kind, course and discipline. The result is stored as JSON in the
 * web session under BI_Multiacervo. executePrivate runs one query that joins the bibliography
 * links to copies, documents, types, courses and disciplines, and passes each row to S1Acumula.
 * Rows are ordered by document, course and discipline. A document is therefore counted once for
 * each run of adjacent rows sharing those three values, while every row adds one copy. The helper
 * class holds the query and binds its four parameters.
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
   /// Collection by course and discipline ("CD"): the copies acquired in the period (of one unit,
   /// or all when the unit is 0) that a discipline lists in its bibliography, by document type,
   /// bibliography kind, course and discipline, counting documents and copies, kept in the web
   /// session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtacervogeralcursodisciplina : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and data stores, and marks the run as main
      /// so cleanup closes the connections.
      /// </summary>
      public gravasessaosdtacervogeralcursodisciplina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public gravasessaosdtacervogeralcursodisciplina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The dates are ref parameters but are never changed here, so the caller gets back what it
      /// passed. initialize must run before executePrivate.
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
         // The old report is removed first, so an interrupted run leaves no report rather than a
         // stale one.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // Widens the period end to 23:59:59 of the final day, so acquisitions timed later that
         // day still count.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         /* Using cursor PCD01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal, AVParmCodUnidade, AVParmCodUnidade});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The key joins the document number, the trimmed course and the trimmed discipline;
            // document 12 in course "Math", discipline "Algebra" gives "12/Math/Algebra".
            AV9Dsc2 = StringUtil.Trim( StringUtil.Str( (decimal)(PCD01_DocNro[0]), 10, 0)) + "/" + StringUtil.Trim( PCD01_CurNom[0]) + "/" + StringUtil.Trim( PCD01_DcpNom[0]);
            // Each row is one copy, so copies add 1. Documents add 1 only when the key changes
            // from the previous row, so two copies of document 12 listed for Algebra give 1
            // document and 2 copies. The type fills the Tiddes slot, the bibliography kind fills
            // Idides, the course fills Acodes and the discipline fills Sacnom.
            S1Acumula( PCD01_TidDes[0], PCD01_DceTipBibl[0], PCD01_CurNom[0], PCD01_DcpNom[0], ((StringUtil.StrCmp(AV9Dsc2, AV12DocAnterior)==0) ? 0 : 1), 1, 0);
            // Stored after accumulating so the next row compares against this one. It starts as
            // "", so the first row always adds a document.
            AV12DocAnterior = AV9Dsc2;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Serialised only after the cursor is closed, so the session receives the complete
         // collection.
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
         // Scans the 1-based collection. The first line whose four texts all match gets the counts
         // added, and the loop stops.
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
         // No line matched, so a new line starts with the given counts as its totals; (1, 1, 0)
         // gives 1 document and 1 copy.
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
      /// One-element buffers that getResults overwrites per row. They are registered in the order
      /// getResults fills buf[0] to buf[4].
      /// </summary>
      public override void initialize( )
      {
         PCD01_TidDes = new string[] {""} ;
         PCD01_DceTipBibl = new string[] {""} ;
         PCD01_CurNom = new string[] {""} ;
         PCD01_DcpNom = new string[] {""} ;
         PCD01_DocNro = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtacervogeralcursodisciplina__default(),
            new Object[][] {
                new Object[] {
               PCD01_TidDes, PCD01_DceTipBibl, PCD01_CurNom, PCD01_DcpNom, PCD01_DocNro
               }
            }
         );
         AV1WebSession = context.GetSession();
         AV2SdtRol = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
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
      private string[] PCD01_TidDes ;
      private string[] PCD01_DceTipBibl ;
      private string[] PCD01_CurNom ;
      private string[] PCD01_DcpNom ;
      private int[] PCD01_DocNro ;
   }

   /// <summary>
   /// Holds the single PCD01 query, at the cursor position 0 that executePrivate uses.
   /// </summary>
   public class gravasessaosdtacervogeralcursodisciplina__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPCD01 ;
            prmPCD01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0} ,
            new Object[] {"ParmCodUnidade",GXType.Int16,4,0} ,
            new Object[] {"ParmCodUnidade2",GXType.Int16,4,0}
            } ;
            // T0074 rows carry the copy key plus course and discipline codes. The acquisition date
            // is taken from the joined T0049 copy, and the unit test applies to the link's unit.
            // Only the acquisition date and the unit filter the rows. Unit 0 makes the second unit
            // test true for every row, so all units are read.
            def= new CursorDef[] {
                new CursorDef("PCD01", "SELECT T5.TidDes, T1.DceTipBibl, T6.CurNom, T7.DcpNom, T1.DocNro FROM (((((T0074 T1 INNER JOIN T0049 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0008 T4 ON T4.DocNro = T1.DocNro) INNER JOIN T0001 T5 ON T5.TidCod = T4.TidCod) INNER JOIN T0069 T6 ON T6.CurCod = T1.CurCod) INNER JOIN T0070 T7 ON T7.CurCod = T1.CurCod AND T7.DcpNro = T1.DcpNro) WHERE (T3.DoeDatAqui >= :ParmDatPeriodoInicial) AND (T3.DoeDatAqui <= :DthFinal) AND (T1.UndCod = :ParmCodUnidade or :ParmCodUnidade2 = 0) ORDER BY T1.DocNro, T6.CurNom, T7.DcpNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCD01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns in SELECT order: document type, bibliography kind, course, discipline,
               // document number.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Four values in placeholder order. Position 2 uses SetParameterDatetime so the end
               // keeps its 23:59:59 time, and the unit is sent twice for the two unit tests.
               case 0 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
         }
      }

   }

}
