/*
 * Builds the per-operator desk-consultation tally for the period and stores it as JSON under the
 * BI_Multiacervo session key. execute copies the two dates. initialize then ties the PCM01 cursor
 * to one-element buffer arrays and creates the session handle and an empty collection.
 * executePrivate runs the cursor and passes each row to S1Acumula, which merges rows with equal
 * keys into one line. The helper class below supplies the SQL, binds the date parameters and
 * copies each fetched row into those buffers, so initialize must run before executePrivate.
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
   /// Desk consultations by operator ("CM"): the consultations registered at the desk in the period
   /// (history log entries "Registrou consulta na mesa."), counted by operator, kept in the web
   /// session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtconsultasnamesa : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public gravasessaosdtconsultasnamesa( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Called from another program: reuses the caller's context, and IsMain false leaves its
      /// connections open for the caller.
      /// </summary>
      public gravasessaosdtconsultasnamesa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The whole run happens inside this call, ending in cleanup.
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
         // Dropping the key first means that if the run fails before the final Set, no earlier
         // result remains under BI_Multiacervo.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // Moves the final date to 23:59:59 of its day, so log entries made at any time on the
         // last day still pass the <= test in the SQL.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         /* Using cursor PCM01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal});
         // Status 101 marks the end of the result set; after each execute or readNext the current
         // row sits in element 0 of the PCM01 buffer arrays.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Every row uses "Geral" for the first two keys and an empty fourth, so only the third
            // text (trimmed user code, " - ", trimmed name) separates lines. Example: three rows
            // for code 7 give one line with Qtditens 3 and the other counts at 0.
            S1Acumula( "Geral", "Geral", StringUtil.Trim( PCM01_HstCodUsua[0]) + " - " + StringUtil.Trim( PCM01_UsuNom[0]), "", 0, 0, 1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Serializes the whole collection in the order lines were first added, which follows the
         // query's ORDER BY HstCodUsua.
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
         // Linear search over the 1-based collection; a match needs all four texts to compare
         // equal through StrCmp.
         AV5Achou = false;
         AV4i = 1;
         while ( AV4i <= AV2SdtRol.Count )
         {
            AV3SdtItem = ((SdtSdtAcervoTipoDocumento)AV2SdtRol.Item(AV4i));
            if ( ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Tiddes, sTiddes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Idides, sIdides) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Acodes, sAcodes) == 0 ) && ( StringUtil.StrCmp(AV3SdtItem.gxTpr_Sacnom, sSacnom) == 0 ) )
            {
               // On a match the three counts are added, not replaced, and the search stops at the
               // first match.
               AV3SdtItem.gxTpr_Qtddocumentos = (int)(AV3SdtItem.gxTpr_Qtddocumentos+nDocumentos);
               AV3SdtItem.gxTpr_Qtdexemplares = (int)(AV3SdtItem.gxTpr_Qtdexemplares+nExemplares);
               AV3SdtItem.gxTpr_Qtditens = (int)(AV3SdtItem.gxTpr_Qtditens+nItens);
               AV5Achou = true;
               break;
            }
            AV4i = (int)(AV4i+1);
         }
         // With no match, a new line takes the texts and counts as given and goes to the end, so
         // line order is first-appearance order.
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
      /// Formats a date as the year, a slash and the month padded to two digits, so month 4 gives a
      /// text ending in "/04".
      /// </summary>
      protected String S2AnoMes( DateTime dData )
      {
         return StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( dData)), 10, 0))+"/"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( dData)), 10, 0)), 2, "0") ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; exitApplication
         // runs in both cases.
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
         PCM01_HstCodUsua = new string[] {""} ;
         PCM01_UsuNom = new string[] {""} ;
         // These are the same arrays getResults fills by position, so their order must match
         // buf[0] and buf[1] there.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtconsultasnamesa__default(),
            new Object[][] {
                new Object[] {
               PCM01_HstCodUsua, PCM01_UsuNom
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
      private string[] PCM01_HstCodUsua ;
      private string[] PCM01_UsuNom ;
   }

   /// <summary>
   /// Supplies one ForEach cursor, PCM01, at index 0, the index used by execute, getStatus,
   /// readNext and close above.
   /// </summary>
   public class gravasessaosdtconsultasnamesa__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPCM01 ;
            prmPCM01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0}
            } ;
            // The LEFT JOIN keeps log entries whose user code has no row in T0017, the LIKE
            // matches the consultation text anywhere in the description, and the ORDER BY groups
            // rows by user code.
            def= new CursorDef[] {
                new CursorDef("PCM01", "SELECT T1.HstCodUsua, T2.UsuNom FROM (GST019 T1 LEFT JOIN T0017 T2 ON T2.UsuCod = T1.HstCodUsua) WHERE (T1.HstDatOcor >= :ParmDatPeriodoInicial) AND (T1.HstDatOcor <= :DthFinal) AND (T1.HstDscLog like '%Registrou consulta na mesa.%') ORDER BY T1.HstCodUsua ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCM01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies columns 1 and 2 of the current row into element 0 of the two buffer
               // arrays.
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
                  // Binds in the order of the SQL placeholders: the initial date, then the
                  // end-of-day timestamp.
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  return;
         }
      }

   }

}
