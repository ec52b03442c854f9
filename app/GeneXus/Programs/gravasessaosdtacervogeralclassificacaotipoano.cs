/*
 * Builds a list of entries from table T0050 for a date range, optionally limited to one unit, and
 * stores it as JSON in the web session under "BI_Multiacervo". The procedure class runs a query
 * built at run time by the helper class, which drops the unit filter when the unit code is 0. Each
 * returned row becomes one SdtSdtAcervoTipoDocumento holding the document's classification prefix,
 * edition year, type description and the year/month of its effective date. Lookups for a document
 * are reused across consecutive rows with the same document number. execute and executeSubmit both
 * call initialize before executePrivate, because initialize creates the session, collection and
 * cursor provider that the query needs.
 */
namespace GeneXus.Programs {
   using System;
   using System.Collections.Generic;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Procedure class. Parameters are copied into fields first, then initialize, then
   /// executePrivate, which ends by calling cleanup.
   /// </summary>
   [XmlSerializerFormat]
   [GxSawMacro(@"STYLE(OFF)")]
   public class gravasessaosdtacervogeralclassificacaotipoano : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor. It creates its own context and loads the data stores, and IsMain
      /// = true makes cleanup close the connections this instance opened.
      /// </summary>
      public gravasessaosdtacervogeralclassificacaotipoano( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from other procedures. It reuses the caller's context, and IsMain =
      /// false leaves the caller's connections open in cleanup.
      /// </summary>
      public gravasessaosdtacervogeralclassificacaotipoano( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The session key is written before this returns.
      /// </summary>
      public void execute( short aP0_ParmCodUnidade ,
                           DateTime aP1_ParmDatPeriodoInicial ,
                           DateTime aP2_ParmDatPeriodoFinal )
      {
         this.AV9ParmCodUnidade = aP0_ParmCodUnidade;
         this.AV17ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AV18ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. It fills a separate instance with its own context, applies the
      /// submit configuration from this context, and queues that instance on the thread pool. It
      /// returns at once, so the session value appears later.
      /// </summary>
      public void executeSubmit( short aP0_ParmCodUnidade ,
                                 DateTime aP1_ParmDatPeriodoInicial ,
                                 DateTime aP2_ParmDatPeriodoFinal )
      {
         gravasessaosdtacervogeralclassificacaotipoano objgravasessaosdtacervogeralclassificacaotipoano;
         objgravasessaosdtacervogeralclassificacaotipoano = new gravasessaosdtacervogeralclassificacaotipoano();
         objgravasessaosdtacervogeralclassificacaotipoano.AV9ParmCodUnidade = aP0_ParmCodUnidade;
         objgravasessaosdtacervogeralclassificacaotipoano.AV17ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         objgravasessaosdtacervogeralclassificacaotipoano.AV18ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         objgravasessaosdtacervogeralclassificacaotipoano.context.SetSubmitInitialConfig(context);
         objgravasessaosdtacervogeralclassificacaotipoano.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgravasessaosdtacervogeralclassificacaotipoano);
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravasessaosdtacervogeralclassificacaotipoano)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Removing the key first means that, while the new list is being built, the session holds
         // no list from an earlier run.
         AV16WebSession.Remove("BI_Multiacervo");
         AV14SdtRolAcervoTipoDocumento.Clear();
         // The query keeps only rows whose DvoDatbaix equals DateTime.MinValue. This value is
         // bound as that comparison's parameter.
         AV8DataNula = DateTime.MinValue;
         // The number of leading classification characters to keep. It is read once per run and
         // used for every document.
         new retornatamanhoclassificacaoparabi(context ).execute( out  AV42QtdPosicoesClassificacao) ;
         AV44IndPrimeiraVez = true;
         // Of these constraint values, conditional_P01J82 reads only the unit code to shape the
         // statement text. The others are passed through unused.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9ParmCodUnidade ,
                                              A16UndCod ,
                                              A542DvoDatbaix ,
                                              AV8DataNula ,
                                              AV17ParmDatPeriodoInicial ,
                                              A28DvoDatEfet ,
                                              AV18ParmDatPeriodoFinal } ,
                                              new int[]{
                                              2, 2, 8, 8, 8, 8, 8
                                              }
         });
         /* Using cursor P01J82 */
         pr_default.execute(0, new Object[] {AV17ParmDatPeriodoInicial, AV8DataNula, AV18ParmDatPeriodoFinal, AV9ParmCodUnidade});
         // Reads one row per pass into the P01J82_* buffers. readNext at the bottom loads the next
         // row, and the loop stops once the status reads 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A542DvoDatbaix = P01J82_A542DvoDatbaix[0];
            A16UndCod = P01J82_A16UndCod[0];
            A28DvoDatEfet = P01J82_A28DvoDatEfet[0];
            A5DocNro = P01J82_A5DocNro[0];
            A17DoeNroSequ = P01J82_A17DoeNroSequ[0];
            A22DvoNroVolu = P01J82_A22DvoNroVolu[0];
            A23DvoNroTomo = P01J82_A23DvoNroTomo[0];
            // Rows come ordered by DvoDatEfet, then DocNro, so only consecutive rows of one
            // document on one date reuse the cached lookups. The same document on another date
            // triggers the four calls again.
            if ( AV44IndPrimeiraVez || ( A5DocNro != AV45NroDocumentoAnterior ) )
            {
               new retornatipodedocumento(context ).execute(  A5DocNro, out  AV46TidCod) ;
               new retornadescricaotipodocumento(context ).execute(  AV46TidCod, out  AV47TidDes) ;
               new retornaanodeedicaodedocumento(context ).execute(  A5DocNro, out  AV37DscAnoEdicao) ;
               new retornaclassificacaodeumdocumento(context ).execute(  A5DocNro, out  AV48DocCodAssunto) ;
               // Keeps the first AV42QtdPosicoesClassificacao characters, counting from position
               // 1. For example, "01020304" with a count of 4 gives "0102".
               AV43DscClassificacao = StringUtil.Substring( AV48DocCodAssunto, 1, AV42QtdPosicoesClassificacao);
               AV44IndPrimeiraVez = false;
               AV45NroDocumentoAnterior = A5DocNro;
            }
            // Year, then the month padded to two digits. An effective date of 15 March 2021 gives
            // "2021/03".
            AV29DscData = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A28DvoDatEfet)), 10, 0))+"/"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A28DvoDatEfet)), 10, 0)), 2, "0");
            // A new item for each row. Each item counts one unit in Qtditens and zero in both
            // other counters.
            AV13SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
            AV13SdtItemAcervoTipoDocumento.gxTpr_Tiddes = AV43DscClassificacao;
            AV13SdtItemAcervoTipoDocumento.gxTpr_Idides = AV37DscAnoEdicao;
            AV13SdtItemAcervoTipoDocumento.gxTpr_Acodes = AV47TidDes;
            AV13SdtItemAcervoTipoDocumento.gxTpr_Sacnom = AV29DscData;
            AV13SdtItemAcervoTipoDocumento.gxTpr_Qtddocumentos = 0;
            AV13SdtItemAcervoTipoDocumento.gxTpr_Qtdexemplares = 0;
            AV13SdtItemAcervoTipoDocumento.gxTpr_Qtditens = 1;
            AV14SdtRolAcervoTipoDocumento.Add(AV13SdtItemAcervoTipoDocumento, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The list is stored even when no row matched, in which case an empty collection is
         // serialized.
         AV16WebSession.Set("BI_Multiacervo", AV14SdtRolAcervoTipoDocumento.ToJSonString(false));
         this.cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate. Connections are closed only for a stand-alone
      /// instance.
      /// </summary>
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
      /// Must run before executePrivate. It creates the session handle, the result collection, and
      /// the cursor provider bound to the one-element buffers.
      /// </summary>
      public override void initialize( )
      {
         AV16WebSession = context.GetSession();
         AV14SdtRolAcervoTipoDocumento = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         AV8DataNula = DateTime.MinValue;
         scmdbuf = "";
         A542DvoDatbaix = DateTime.MinValue;
         A28DvoDatEfet = DateTime.MinValue;
         P01J82_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01J82_A16UndCod = new short[1] ;
         P01J82_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01J82_A5DocNro = new int[1] ;
         P01J82_A17DoeNroSequ = new short[1] ;
         P01J82_A22DvoNroVolu = new int[1] ;
         P01J82_A23DvoNroTomo = new short[1] ;
         AV46TidCod = "";
         AV47TidDes = "";
         AV37DscAnoEdicao = "";
         AV48DocCodAssunto = "";
         AV43DscClassificacao = "";
         AV29DscData = "";
         AV13SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
         // The inner array lists the buffers in the same order getResults fills buf[0] to buf[6].
         // Reordering either side would put columns into the wrong fields.
         pr_default = new DataStoreProvider(context, new gravasessaosdtacervogeralclassificacaotipoano__default(),
            new Object[][] {
                new Object[] {
               P01J82_A542DvoDatbaix, P01J82_A16UndCod, P01J82_A28DvoDatEfet, P01J82_A5DocNro, P01J82_A17DoeNroSequ, P01J82_A22DvoNroVolu, P01J82_A23DvoNroTomo
               }
            }
         );
         // Clears any earlier error code in the shared context before the query runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Unit code filter. 0 means all units.
      /// </summary>
      private short AV9ParmCodUnidade ;
      private short AV42QtdPosicoesClassificacao ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      /// <summary>
      /// Document number of the previous row. Together with AV44IndPrimeiraVez, it decides when the
      /// four document lookups must run again.
      /// </summary>
      private int AV45NroDocumentoAnterior ;
      private String scmdbuf ;
      private String AV46TidCod ;
      private String AV47TidDes ;
      private String AV37DscAnoEdicao ;
      private String AV48DocCodAssunto ;
      private String AV43DscClassificacao ;
      private String AV29DscData ;
      private DateTime AV17ParmDatPeriodoInicial ;
      private DateTime AV18ParmDatPeriodoFinal ;
      private DateTime AV8DataNula ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private bool AV44IndPrimeiraVez ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that receive each fetched row. The loop copies element 0 into the A*
      /// fields.
      /// </summary>
      private DateTime[] P01J82_A542DvoDatbaix ;
      private short[] P01J82_A16UndCod ;
      private DateTime[] P01J82_A28DvoDatEfet ;
      private int[] P01J82_A5DocNro ;
      private short[] P01J82_A17DoeNroSequ ;
      private int[] P01J82_A22DvoNroVolu ;
      private short[] P01J82_A23DvoNroTomo ;
      private IGxSession AV16WebSession ;
      private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV14SdtRolAcervoTipoDocumento ;
      private SdtSdtAcervoTipoDocumento AV13SdtItemAcervoTipoDocumento ;
   }

   /// <summary>
   /// Cursor helper for the procedure. It builds the SQL text, declares the parameters, binds their
   /// values and reads each row's columns.
   /// </summary>
   public class gravasessaosdtacervogeralclassificacaotipoano__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the statement text and a four-entry skip-flag array, one flag per placeholder in
      /// binding order. The three date conditions are always present. With unit 0 the UndCod
      /// condition is left out and flag 3 is set to 1, so only three parameters are bound.
      /// </summary>
      protected Object[] conditional_P01J82( IGxContext context ,
                                             short AV9ParmCodUnidade ,
                                             short A16UndCod ,
                                             DateTime A542DvoDatbaix ,
                                             DateTime AV8DataNula ,
                                             DateTime AV17ParmDatPeriodoInicial ,
                                             DateTime A28DvoDatEfet ,
                                             DateTime AV18ParmDatPeriodoFinal )
      {
         String sWhereString = "" ;
         String scmdbuf ;
         short[] GXv_int1 ;
         GXv_int1 = new short [4] ;
         Object[] GXv_Object2 ;
         GXv_Object2 = new Object [2] ;
         scmdbuf = "SELECT DvoDatbaix, UndCod, DvoDatEfet, DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050";
         scmdbuf = scmdbuf + " WHERE (DvoDatEfet >= :AV17ParmDatPeriodoInicial)";
         scmdbuf = scmdbuf + " and (DvoDatbaix = :AV8DataNula)";
         scmdbuf = scmdbuf + " and (DvoDatEfet <= :AV18ParmDatPeriodoFinal)";
         if ( ! (0==AV9ParmCodUnidade) )
         {
            sWhereString = sWhereString + " and (UndCod = :AV9ParmCodUnidade)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ordering by DvoDatEfet, DocNro is what makes the per-document cache in
         // executePrivate work for consecutive rows.
         scmdbuf = scmdbuf + " ORDER BY DvoDatEfet, DocNro";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 has a run-time statement. Any other number goes to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P01J82(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static, so the definition is built on the first call and shared by all instances
      /// afterwards.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01J82;
            // Parameter declarations in the same order as the placeholders in the statement text:
            // initial date, null-marker date, final date, unit code.
            prmP01J82 = new Object[] {
            new Object[] {"AV17ParmDatPeriodoInicial",GXType.Date,8,0} ,
            new Object[] {"AV8DataNula",GXType.Date,8,0} ,
            new Object[] {"AV18ParmDatPeriodoFinal",GXType.Date,8,0} ,
            new Object[] {"AV9ParmCodUnidade",GXType.Int16,3,0}
            } ;
            def = new CursorDef[] {
                new CursorDef("P01J82", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J82, 100,GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies columns 1 to 7 in the order of the SELECT list into the buffers given to
      /// DataStoreProvider in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
         }
      }

      /// <summary>
      /// The first four parms entries are read as skip flags and the next four as values, in the
      /// order passed to pr_default.execute. Each value with flag 0 is bound at the next index.
      /// With unit 5, all four are bound and the unit goes to index 4. With unit 0, flag 3 is set,
      /// so only indexes 1 to 3 are bound.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx ;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[4]);;
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[5]);;
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[6]);;
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[7]);;
                  }
                  return;
         }
      }

   }

}
