/*
 * For one document number, either flags the document as modified or removes it under table code
 * "A" and records an ELIMINADO entry for it. executePrivate passes through three gates that share
 * the flag AV14IndPodeProsseguir. First, the export parameters must not say "N". Second, a row for
 * the document must exist in T0098 under table code 'A'. Only then does checaadequacaoparavisao
 * decide which of the two writes happens. Once the flag turns "N", every later step is skipped and
 * the procedure goes straight to cleanup. Each called procedure receives this instance's context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class registraeliminacaonavisao : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and data store and sets IsMain, so
      /// cleanup closes the connections afterwards.
      /// </summary>
      public registraeliminacaonavisao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program: it reuses that program's context, and IsMain false keeps
      /// cleanup from closing its connections.
      /// </summary>
      public registraeliminacaonavisao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro )
      {
         this.AV8DocNro = aP0_DocNro;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a new instance configured from this context;
      /// exceptions are logged by executePrivateCatch rather than thrown to the caller.
      /// </summary>
      public void executeSubmit( int aP0_DocNro )
      {
         registraeliminacaonavisao objregistraeliminacaonavisao;
         objregistraeliminacaonavisao = new registraeliminacaonavisao();
         objregistraeliminacaonavisao.AV8DocNro = aP0_DocNro;
         objregistraeliminacaonavisao.context.SetSubmitInitialConfig(context);
         objregistraeliminacaonavisao.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objregistraeliminacaonavisao);
      }

      private void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((registraeliminacaonavisao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The flag starts at "S", so the export-parameter check always runs; each later block
         // runs only if every earlier one left the flag at "S".
         AV14IndPodeProsseguir = "S";
         if ( StringUtil.StrCmp(AV14IndPodeProsseguir, "S") == 0 )
         {
            new retornaparametrosexp_visaod(context ).execute( out  AV10GrdIndDeveExportar, out  AV11GrdIndEmProcessamento, out  AV9GrdDatExportacaoMaisRecente, out  AV12GrdQtdDocumentosExportados) ;
            // Only an exact "N" stops processing here; any other value of GrdIndDeveExportar,
            // including blank, lets it continue.
            if ( StringUtil.StrCmp(AV10GrdIndDeveExportar, "N") == 0 )
            {
               AV14IndPodeProsseguir = "N";
            }
         }
         if ( StringUtil.StrCmp(AV14IndPodeProsseguir, "S") == 0 )
         {
            // AV13IndDocAceito serves first as a found-row marker: it becomes "S" only if the
            // cursor returns a row. It is reused below for the adequacy result.
            AV13IndDocAceito = "N";
            /* Using cursor P00712 */
            pr_default.execute(0, new Object[] {AV8DocNro});
            // The SQL already limits the result to one row with rownum <= 1, and the break also
            // stops after the first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A292DinNroDocu = P00712_A292DinNroDocu[0];
               A291DinCodTabe = P00712_A291DinCodTabe[0];
               A1081DinInd1 = P00712_A1081DinInd1[0];
               n1081DinInd1 = P00712_n1081DinInd1[0];
               A293DinNroSequ = P00712_A293DinNroSequ[0];
               AV13IndDocAceito = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV13IndDocAceito, "N") == 0 )
            {
               AV14IndPodeProsseguir = "N";
            }
         }
         if ( StringUtil.StrCmp(AV14IndPodeProsseguir, "S") == 0 )
         {
            new montarollocalizacoesexp_visaol(context ).execute( out  AV15SdtRolUnidadeDepositariaLocalizacao) ;
            // checaadequacaoparavisao receives the locations collection built on the line above,
            // so montarollocalizacoesexp_visaol must run first; its result overwrites the
            // found-row marker.
            new checaadequacaoparavisao(context ).execute(  AV8DocNro,  AV15SdtRolUnidadeDepositariaLocalizacao, out  AV13IndDocAceito) ;
            if ( StringUtil.StrCmp(AV13IndDocAceito, "S") == 0 )
            {
               // The document still qualifies, so it is marked as modified with indicator "S" and
               // nothing is deleted.
               new gravaindicadormodificacaoemdocumento(context ).execute(  AV8DocNro,  "S") ;
            }
            else
            {
               // The document no longer qualifies, so its data under table code "A" is deleted.
               // Then a single record is written for the same document number: field ELIMINADO,
               // sequence 1, empty indicators and value "1".
               AV17DinCodTabela = "A";
               new apagadocumentodavisao(context ).execute(  AV17DinCodTabela,  AV8DocNro) ;
               AV20DinNroDocumento = AV8DocNro;
               AV21DinNroSequencia = 1;
               AV16DinCodCampo = "ELIMINADO";
               AV18DinInd1 = "";
               AV19DinInd2 = "";
               AV22DinValConteudo = "1";
               new gravaregistronavisaoredundante(context ).execute(  AV17DinCodTabela,  AV20DinNroDocumento,  AV16DinCodCampo,  AV21DinNroSequencia,  AV18DinInd1,  AV19DinInd2,  AV22DinValConteudo) ;
            }
         }
         cleanup();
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

      public override void initialize( )
      {
         AV14IndPodeProsseguir = "";
         AV10GrdIndDeveExportar = "";
         AV11GrdIndEmProcessamento = "";
         // DateTime.MinValue serves as the empty date until retornaparametrosexp_visaod supplies
         // one.
         AV9GrdDatExportacaoMaisRecente = (DateTime)(DateTime.MinValue);
         AV13IndDocAceito = "";
         scmdbuf = "";
         P00712_A292DinNroDocu = new int[1] ;
         P00712_A291DinCodTabe = new string[] {""} ;
         P00712_A1081DinInd1 = new string[] {""} ;
         // This flag records whether DinInd1 came back NULL; getResults fills it from wasNull(3).
         P00712_n1081DinInd1 = new bool[] {false} ;
         P00712_A293DinNroSequ = new short[1] ;
         A291DinCodTabe = "";
         A1081DinInd1 = "";
         AV15SdtRolUnidadeDepositariaLocalizacao = new GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao>( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo");
         AV17DinCodTabela = "";
         AV16DinCodCampo = "";
         AV18DinInd1 = "";
         AV19DinInd2 = "";
         AV22DinValConteudo = "";
         // The buffer order given here must match the buf indices used in getResults, or row
         // values would land in the wrong arrays.
         pr_default = new DataStoreProvider(context, new registraeliminacaonavisao__default(),
            new Object[][] {
                new Object[] {
               P00712_A292DinNroDocu, P00712_A291DinCodTabe, P00712_A1081DinInd1, P00712_n1081DinInd1, P00712_A293DinNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A293DinNroSequ ;
      private short AV21DinNroSequencia ;
      private int AV8DocNro ;
      private int AV12GrdQtdDocumentosExportados ;
      private int A292DinNroDocu ;
      private int AV20DinNroDocumento ;
      private string AV14IndPodeProsseguir ;
      private string AV10GrdIndDeveExportar ;
      private string AV11GrdIndEmProcessamento ;
      private string AV13IndDocAceito ;
      private string scmdbuf ;
      private string A291DinCodTabe ;
      private string A1081DinInd1 ;
      private string AV17DinCodTabela ;
      private string AV16DinCodCampo ;
      private string AV18DinInd1 ;
      private string AV19DinInd2 ;
      private DateTime AV9GrdDatExportacaoMaisRecente ;
      private bool n1081DinInd1 ;
      private string AV22DinValConteudo ;
      private IDataStoreProvider pr_default ;
      private int[] P00712_A292DinNroDocu ;
      private string[] P00712_A291DinCodTabe ;
      private string[] P00712_A1081DinInd1 ;
      private bool[] P00712_n1081DinInd1 ;
      private short[] P00712_A293DinNroSequ ;
      private GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> AV15SdtRolUnidadeDepositariaLocalizacao ;
      private IGxDataStore dsDefault ;
   }

   public class registraeliminacaonavisao__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00712;
            prmP00712 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            };
            // The inner query filters on table code 'A' and the document number, which is the same
            // code later used for deletion; the outer rownum <= 1 returns at most one row.
            def= new CursorDef[] {
                new CursorDef("P00712", "SELECT * FROM (SELECT DinNroDocu, DinCodTabe, DinInd1, DinNroSequ FROM T0098 WHERE DinCodTabe = 'A' and DinNroDocu = :AV8DocNro ORDER BY DinCodTabe, DinNroDocu) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00712,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns arrive in SELECT order. DinCodTabe and DinInd1 are read with length 1,
               // and a NULL DinInd1 is flagged separately rather than inferred from an empty
               // string.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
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
                  // The document number is the only parameter and is bound as an integer to
                  // :AV8DocNro.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
