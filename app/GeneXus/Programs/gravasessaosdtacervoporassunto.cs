/*
 * Counts documents by subject heading. It reads subfields a, x, y and z of field 650 in the GER
 * dictionary, for documents with at least one item in the period (and in the unit unless it is 0)
 * whose DvoDatbaix equals DataNula. Rows arrive grouped by document and field repetition, and
 * executePrivate gathers each group's heading in AV8Dsc and AV17Sub1 to AV19Sub3. When the group
 * changes, S3Grava sends the gathered heading to S1Acumula and clears it, and one more S3Grava
 * after the loop flushes the last group. Counts are stored as JSON under BI_Multiacervo, and the
 * __default helper holds the SQL and the positional binding.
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
   /// Collection by subject ("DE"): the documents with items registered in the period (of one unit,
   /// or all when the unit is 0) by the subject headings (general subject and up to three
   /// subdivisions, subfields a, x, y, z of field 650), kept in the web session (BI_Multiacervo).
   /// </summary>
   public class gravasessaosdtacervoporassunto : GXProcedure
   {
      /// <summary>
      /// Owns a new context and its data stores, so cleanup closes the connections after the run.
      /// </summary>
      public gravasessaosdtacervoporassunto( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at the end.
      /// </summary>
      public gravasessaosdtacervoporassunto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_ParmCodUnidade ,
                           DateTime aP1_ParmDatPeriodoInicial ,
                           DateTime aP2_ParmDatPeriodoFinal )
      {
         // executePrivate reads the period and unit only from these fields, so they are set before
         // it runs.
         this.AVParmCodUnidade = aP0_ParmCodUnidade;
         this.AVParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AVParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Clearing the key up front means an interrupted run leaves nothing stale under
         // BI_Multiacervo.
         AV1WebSession.Remove("BI_Multiacervo");
         AV2SdtRol.Clear();
         // The last day is extended to 23:59:59, so the EXISTS test also accepts items registered
         // late on the final date.
         AV7DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AVParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AVParmDatPeriodoFinal)), 23, 59, 59);
         /* Using cursor PDE01 */
         pr_default.execute(0, new Object[] {AVParmDatPeriodoInicial, AV7DthFinal, AV6DataNula, AVParmCodUnidade, AVParmCodUnidade});
         // Runs until status 101, the end of the rows; with no rows, the S3Grava after the loop
         // finds AV8Dsc empty and nothing is counted.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Control break: a new document, or a new repetition of field 650 in the same
            // document, starts a new heading. AV14DocNro and AV15RepC start at 0, so on the first
            // row S3Grava only clears the already empty fields.
            if ( PDE01_DocNro[0] != AV14DocNro || PDE01_CedNroRepC[0] != AV15RepC )
            {
               S3Grava( );
               // The new group key is saved only after the flush, because S3Grava works on the
               // heading of the group just ended.
               AV14DocNro = PDE01_DocNro[0];
               AV15RepC = PDE01_CedNroRepC[0];
            }
            // The subfield code is trimmed before it is compared with a.
            AV16Cod = StringUtil.Trim( PDE01_DisCodSubc[0]);
            // Subfield a holds the general subject; a second a in the same group overwrites the
            // first.
            if ( StringUtil.StrCmp(AV16Cod, "a") == 0 )
            {
               AV8Dsc = StringUtil.Trim( PDE01_ScdValRecu[0]);
            }
            else if ( StringUtil.StrCmp(AV17Sub1, "") == 0 )
            {
               // Non-a subfields fill the first empty slot in reading order. Once all three slots
               // hold text, later subdivisions of the group are dropped, and a value that trims to
               // empty leaves its slot free for the next one.
               AV17Sub1 = StringUtil.Trim( PDE01_ScdValRecu[0]);
            }
            else if ( StringUtil.StrCmp(AV18Sub2, "") == 0 )
            {
               AV18Sub2 = StringUtil.Trim( PDE01_ScdValRecu[0]);
            }
            else if ( StringUtil.StrCmp(AV19Sub3, "") == 0 )
            {
               AV19Sub3 = StringUtil.Trim( PDE01_ScdValRecu[0]);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Flushes the heading of the last group, which no later group change would send.
         S3Grava( );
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
         // An unmatched key becomes a new line that starts with the counts passed in.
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
         // Gives the year, a slash and the month padded to two digits: month 3 yields /03 and
         // month 10 yields /10.
         return StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( dData)), 10, 0))+"/"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( dData)), 10, 0)), 2, "0") ;
      }

      /// <summary>
      /// Counts the document once under the subject heading read so far, then clears it.
      /// </summary>
      protected void S3Grava( )
      {
         // A group without a subfield a is not counted; it is only cleared below.
         if ( StringUtil.StrCmp(AV8Dsc, "") != 0 )
         {
            // Subject and subdivisions fill the key fields Tiddes, Idides, Acodes and Sacnom, and
            // 1 goes to Qtddocumentos. Two documents each holding a=S, x=T end as one line S, T,
            // "", "" with Qtddocumentos 2. A document that repeats that heading in two fields adds
            // 2.
            S1Acumula( AV8Dsc, AV17Sub1, AV18Sub2, AV19Sub3, 1, 0, 0);
         }
         // Clearing is needed so the next group starts with empty slots; otherwise the
         // first-empty-slot tests would still see the previous heading.
         AV8Dsc = "";
         AV17Sub1 = "";
         AV18Sub2 = "";
         AV19Sub3 = "";
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the context owner closes connections.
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
         // One-element row buffers registered with the provider; each readNext overwrites their
         // [0] entries.
         PDE01_DocNro = new int[] {0} ;
         PDE01_CedNroRepC = new short[] {0} ;
         PDE01_DisCodSubc = new string[] {""} ;
         PDE01_ScdValRecu = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravasessaosdtacervoporassunto__default(),
            new Object[][] {
                new Object[] {
               PDE01_DocNro, PDE01_CedNroRepC, PDE01_DisCodSubc, PDE01_ScdValRecu
               }
            }
         );
         AV1WebSession = context.GetSession();
         AV2SdtRol = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         // Bound as DataNula, so only items whose DvoDatbaix equals DateTime.MinValue satisfy the
         // EXISTS test.
         AV6DataNula = DateTime.MinValue;
         // Starting as empty text lets the first S3Grava and the first slot tests compare against
         // "".
         AV8Dsc = "";
         AV17Sub1 = "";
         AV18Sub2 = "";
         AV19Sub3 = "";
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
      private int AV14DocNro ;
      private short AV15RepC ;
      private string AV16Cod ;
      private string AV17Sub1 ;
      private string AV18Sub2 ;
      private string AV19Sub3 ;
      private IDataStoreProvider pr_default ;
      private int[] PDE01_DocNro ;
      private short[] PDE01_CedNroRepC ;
      private string[] PDE01_DisCodSubc ;
      private string[] PDE01_ScdValRecu ;
   }

   public class gravasessaosdtacervoporassunto__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPDE01 ;
            prmPDE01 = new Object[] {
            new Object[] {"ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"DthFinal",GXType.DateTime,8,0} ,
            new Object[] {"DataNula",GXType.Date,8,0} ,
            new Object[] {"ParmCodUnidade",GXType.Int16,4,0} ,
            new Object[] {"ParmCodUnidade2",GXType.Int16,4,0}
            } ;
            // T3 selects the GER dictionary entry for tag 650, and T2 limits subfields to codes a,
            // x, y and z. Only rows with CedNroItem and CedNroArti 0 are read. EXISTS keeps each
            // document once per subfield row however many of its items match the period. The ORDER
            // BY keeps a group's rows together, which the control break depends on.
            def= new CursorDef[] {
                new CursorDef("PDE01", "SELECT T1.DocNro, T1.CedNroRepC, T2.DisCodSubc, T1.ScdValRecu FROM ((MAT012 T1 INNER JOIN MAT001 T3 ON T3.DicTipMate = 'GER' AND T3.DicNroSequ = T1.CedNroSeqC) INNER JOIN MAT002 T2 ON T2.DicTipMate = T3.DicTipMate AND T2.DicNroSequ = T1.CedNroSeqC AND T2.DisNroSequ = T1.ScdNroSeqS) WHERE (T3.DicNroEtiq = '650') AND (T2.DisCodSubc IN ('a', 'x', 'y', 'z')) AND (T1.CedNroItem = 0) AND (T1.CedNroArti = 0) AND EXISTS (SELECT 1 FROM T0050 T4 WHERE T4.DocNro = T1.DocNro AND T4.DvoDatEfet >= :ParmDatPeriodoInicial AND T4.DvoDatEfet <= :DthFinal AND T4.DvoDatbaix = :DataNula AND (T4.UndCod = :ParmCodUnidade or :ParmCodUnidade2 = 0)) ORDER BY T1.DocNro, T1.CedNroRepC, T1.ScdNroAgru, T1.ScdNroSeqS, T1.ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPDE01,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Document number, field repetition, subfield code and subfield value fill buf[0]
               // to buf[3] in column order.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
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
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  // The end bound carries 23:59:59, so it is bound as a date-time while the start
                  // and DataNula stay plain dates.
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  // Both unit placeholders get the same value, so a unit of 0 accepts items of
                  // every unit.
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }

   }

}
