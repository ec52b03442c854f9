/*
 * Counts the reader insertions logged in the period for each operator, optionally limited to one
 * unit, and stores the lines as JSON under the BI_Multiacervo session key. execute takes the unit
 * and the two dates, and initialize ties the PQL01 cursor to buffer arrays and creates the session
 * handle and collection. executePrivate reads every matching log row and passes an operator label
 * to S1Acumula, which adds 1 to that operator's line or appends a new one. The helper class below
 * supplies the SQL and binds four parameters, the unit appearing twice.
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
   /// New readers by operator ("QL"): the readers inserted in the period, counted by the operator
   /// the history log names (of readers of one unit, or all when the unit is 0), kept in the web
   /// session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtnovosleitoresporoperador : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and cleanup closes the connections.
      /// </summary>
      public gravasessaosdtnovosleitoresporoperador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public gravasessaosdtnovosleitoresporoperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A unit of 0 means no unit filter; any other value keeps only readers of that unit.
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
         // Removing the key first leaves no earlier result in the session if the run fails before
         // the final Set.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // Final date is moved to 23:59:59 so the whole last day is included by the <= test.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         /* Using cursor PQL01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal, AVParmCodUnidade, AVParmCodUnidade});
         // Status 101 marks the end of rows; the current row is in element 0 of the PQL01 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The label joins the trimmed user code and name with " - "; the other keys are fixed,
            // so one line exists per label. Example: two rows for code 4 yield one line with
            // Qtditens 2.
            S1Acumula( "Geral", "Geral", StringUtil.Trim( PQL01_HstCodUsua[0]) + " - " + StringUtil.Trim( PQL01_UsuNom[0]), "", 0, 0, 1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Writes every line, in first-appearance order, which follows ORDER BY HstCodUsua.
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
         // Linear search from index 1; a match requires all four texts equal under StrCmp.
         AV5Achou = false;
         AV4i = 1;
         while ( AV4i <= AV2SdtRol.Count )
         {
            AV3SdtItem = ((SdtSdtAcervoTipoDocumento)AV2SdtRol.Item(AV4i));
            if ( ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Tiddes, sTiddes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Idides, sIdides) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Acodes, sAcodes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Sacnom, sSacnom) == 0 ) )
            {
               // Adds the counts to the first matching line and stops searching.
               AV3SdtItem.gxTpr_Qtddocumentos = (int)(AV3SdtItem.gxTpr_Qtddocumentos+nDocumentos);
               AV3SdtItem.gxTpr_Qtdexemplares = (int)(AV3SdtItem.gxTpr_Qtdexemplares+nExemplares);
               AV3SdtItem.gxTpr_Qtditens = (int)(AV3SdtItem.gxTpr_Qtditens+nItens);
               AV5Achou = true;
               break;
            }
            AV4i = (int)(AV4i+1);
         }
         // No match: appends a new line with the given texts and counts.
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
         // Only the instance owning its context closes connections before exitApplication.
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
         PQL01_HstCodUsua = new string[] {""} ;
         PQL01_UsuNom = new string[] {""} ;
         // Buffer order here must match buf[0] and buf[1] in getResults.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtnovosleitoresporoperador__default(),
            new Object[][] {
                new Object[] {
               PQL01_HstCodUsua, PQL01_UsuNom
               }
            }
         );
         AV1WebSession = context.GetSession();
         AV2SdtRol = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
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
      private short AV11QtdPos ;
      private IDataStoreProvider pr_default ;
      private string[] PQL01_HstCodUsua ;
      private string[] PQL01_UsuNom ;
   }

   /// <summary>
   /// Defines cursor PQL01 at index 0 with four bound parameters.
   /// </summary>
   public class gravasessaosdtnovosleitoresporoperador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built on the first getCursors call and shared by all instances afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPQL01 ;
            prmPQL01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0} ,
            new Object[] {"ParmCodUnidade",GXType.Int16,4,0} ,
            new Object[] {"ParmCodUnidade2",GXType.Int16,4,0}
            } ;
            // T0017 supplies the operator name, and Emt011 the reader the entry refers to through
            // HstCodEnti. With unit 0 the OR test is true, so every "Inseriu leitor" entry counts.
            // With a nonzero unit, only entries whose reader row has that UsbNroUnid pass, and
            // entries with no reader row drop out because a NULL unit fails the equality.
            def= new CursorDef[] {
                new CursorDef("PQL01", "SELECT T1.HstCodUsua, T2.UsuNom FROM ((GST019 T1 LEFT JOIN T0017 T2 ON T2.UsuCod = T1.HstCodUsua) LEFT JOIN Emt011 T3 ON T3.UsbCod = T1.HstCodEnti) WHERE (T1.HstDatOcor >= :ParmDatPeriodoInicial) AND (T1.HstDatOcor <= :DthFinal) AND (T1.HstDscLog like '%Inseriu leitor%') AND (T3.UsbNroUnid = :ParmCodUnidade or :ParmCodUnidade2 = 0) ORDER BY T1.HstCodUsua ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPQL01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies user code and name of the current row into element 0 of the buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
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
                  // Dates bind first, in placeholder order: initial date, then the end-of-day
                  // timestamp.
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  // The unit binds twice because the SQL uses it in two placeholders, once
                  // compared with UsbNroUnid and once tested against 0; unit 3 keeps only unit-3
                  // readers.
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
         }
      }

   }

}
