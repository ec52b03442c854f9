/*
 * Makes sure table T0020 holds a row for each of 43 fixed program codes and inserts only the codes
 * that are missing. executePrivate fills two parallel arrays with codes and descriptions. For each
 * position it runs cursor 0, a SELECT on PrgCod, to test whether the code is present, and runs
 * cursor 1, an INSERT, when it is not. Rows that already exist are left untouched, so a second run
 * adds nothing. cleanup commits all inserts together, and pgsp104__default supplies the SQL,
 * parameter binding and column reading for both cursors.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Utils ;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure with no parameters. initialize must run before executePrivate, because it sizes the
   /// arrays and creates pr_default.
   /// </summary>
   public class pgsp104 : GeneXus.Procedure.GXProcedure
   {
      public pgsp104( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Reuses the caller's context and sets IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pgsp104( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a freshly initialized instance with its own context on a thread-pool worker. The
      /// caller returns before any row is checked or inserted.
      /// </summary>
      public void executeSubmit( )
      {
         pgsp104 objpgsp104;
         objpgsp104 = new pgsp104();
         objpgsp104.context.SetSubmitInitialConfig(context);
         objpgsp104.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp104);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp104)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // AV8PrgCod and AV9PrgDes are parallel: position n of one describes the code at position
         // n of the other. A new entry needs both lines with the same index and a raised loop
         // limit.
         AV8PrgCod[0] = "PPEP024";
         AV9PrgDes[0] = "Eliminar exercício";
         AV8PrgCod[1] = "TGST017";
         AV9PrgDes[1] = "Configurações gerais";
         AV8PrgCod[2] = "RPER009";
         AV9PrgDes[2] = "Assinaturas por tipo de aquisição";
         AV8PrgCod[3] = "RPER010";
         AV9PrgDes[3] = "Assinaturas por tipo de periódico";
         AV8PrgCod[4] = "PPEP021";
         AV9PrgDes[4] = "Cancelar baixa de parcelas";
         AV8PrgCod[5] = "PPEP020";
         AV9PrgDes[5] = "Emitir carta para renovação em lote";
         AV8PrgCod[6] = "WPEW012";
         AV9PrgDes[6] = "Recebimento de fascículos";
         AV8PrgCod[7] = "WPEW013";
         AV9PrgDes[7] = "Emissão roteiro de circulação";
         AV8PrgCod[8] = "WPEW011";
         AV9PrgDes[8] = "Contas a pagar";
         AV8PrgCod[9] = "RPER002";
         AV9PrgDes[9] = "Relatório Registro ( Mostra coleção ) ";
         AV8PrgCod[10] = "RPER008";
         AV9PrgDes[10] = "Assinaturas por periodicidade";
         AV8PrgCod[11] = "RPER007";
         AV9PrgDes[11] = "Assinaturas por áreas";
         AV8PrgCod[12] = "RPER006";
         AV9PrgDes[12] = "Assinaturas por centros de custo";
         AV8PrgCod[13] = "RPER014";
         AV9PrgDes[13] = "Assinaturas por departamento";
         AV8PrgCod[14] = "TPET018";
         AV9PrgDes[14] = "Tipos de periódicos";
         AV8PrgCod[15] = "WPEW010";
         AV9PrgDes[15] = "Relação de assinaturas";
         AV8PrgCod[16] = "WPEW009";
         AV9PrgDes[16] = "Fascículos recebidos";
         AV8PrgCod[17] = "TPET017";
         AV9PrgDes[17] = "Exercícios das assinaturas";
         AV8PrgCod[18] = "WPEW008";
         AV9PrgDes[18] = "Assinaturas vincendas";
         AV8PrgCod[19] = "WPEW007";
         AV9PrgDes[19] = "Fascículos em atraso";
         AV8PrgCod[20] = "PPEP014";
         AV9PrgDes[20] = "Eliminar assinatura";
         AV8PrgCod[21] = "TGST001";
         AV9PrgDes[21] = "Empresas";
         AV8PrgCod[22] = "TGST002";
         AV9PrgDes[22] = "Usuários";
         AV8PrgCod[23] = "TPET001";
         AV9PrgDes[23] = "Periódicos";
         AV8PrgCod[24] = "TPET002";
         AV9PrgDes[24] = "Editoras";
         AV8PrgCod[25] = "TPET003";
         AV9PrgDes[25] = "Assinaturas";
         AV8PrgCod[26] = "TPET004";
         AV9PrgDes[26] = "Assinaturas X Pagamentos";
         AV8PrgCod[27] = "TPET005";
         AV9PrgDes[27] = "Assinaturas X Centros de custo";
         AV8PrgCod[28] = "TABT006";
         AV9PrgDes[28] = "Tipos de aquisição";
         AV8PrgCod[29] = "TPET014";
         AV9PrgDes[29] = "Áreas";
         AV8PrgCod[30] = "TABT022";
         AV9PrgDes[30] = "Fornecedores";
         AV8PrgCod[31] = "TPET008";
         AV9PrgDes[31] = "Assinaturas X Fascículos";
         AV8PrgCod[32] = "TPET009";
         AV9PrgDes[32] = "Centros de custo";
         AV8PrgCod[33] = "TPET010";
         AV9PrgDes[33] = "Leitores";
         AV8PrgCod[34] = "TPET011";
         AV9PrgDes[34] = "Roteiro de circulação (editar)";
         AV8PrgCod[35] = "TABT025";
         AV9PrgDes[35] = "Feriados";
         AV8PrgCod[36] = "TPET013";
         AV9PrgDes[36] = "Empresa";
         AV8PrgCod[37] = "TPET015";
         AV9PrgDes[37] = "Mensagens";
         AV8PrgCod[38] = "WPEW001";
         AV9PrgDes[38] = "Baixar contas a pagar";
         AV8PrgCod[39] = "WPEW002";
         AV9PrgDes[39] = "Efetiva baixa de parcelas";
         AV8PrgCod[40] = "WPEW003";
         AV9PrgDes[40] = "Roteiro de circulação (definir)";
         AV8PrgCod[41] = "WPEW004";
         AV9PrgDes[41] = "Assinaturas - chama roteiro circulação";
         AV8PrgCod[42] = "WPEW005";
         AV9PrgDes[42] = "Carta para renovação de assinaturas";
         // The counter runs from 1 to 43 and the arrays are read at AV10i-1, covering positions 0
         // to 42. Slots 43 to 99 stay empty and are never visited.
         AV10i = 1;
         while ( AV10i <= 43 )
         {
            // Reset on every pass, so a hit for an earlier code cannot suppress the insert for
            // this one.
            AV11JaExiste = "N";
            AV12PrgCodAux = AV8PrgCod[AV10i-1];
            /* Using cursor P00BJ2 */
            pr_default.execute(0, new Object[] {AV12PrgCodAux});
            // Status 101 ends the loop when the SELECT finds no row. Otherwise the first row sets
            // the flag to "S" and the loop is left at once, so only existence is tested.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A165PrgCod = P00BJ2_A165PrgCod[0];
               A831PrgDesAbre = P00BJ2_A831PrgDesAbre[0];
               AV11JaExiste = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // A flag still equal to "N" means no row has PrgCod equal to the current code.
            if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
            {
               A165PrgCod = AV8PrgCod[AV10i-1];
               // The description is cut to 34 characters to fit PrgDesLong. For example,
               // "Assinaturas - chama roteiro circulação" has 38 characters and is stored as
               // "Assinaturas - chama roteiro circul".
               A832PrgDesLong = StringUtil.Substring( AV9PrgDes[AV10i-1], 1, 34);
               // New rows get fixed values: PrgIndSegu "N", an empty PrgDesVers and a single space
               // as PrgDesAbre.
               A834PrgIndSegu = "N";
               A833PrgDesVers = "";
               A831PrgDesAbre = " ";
               /* Using cursor P00BJ3 */
               pr_default.execute(1, new Object[] {A165PrgCod, A832PrgDesLong, A831PrgDesAbre, A834PrgIndSegu, A833PrgDesVers});
               // The insert has no result set, so it is closed right after running. T0020 is then
               // marked as updated for the smart cache.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("T0020") ;
               // An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any
               // other status clears both. The loop continues either way, so afterwards these hold
               // only the last insert's outcome.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // The cast is needed because short addition yields an int.
            AV10i = (short)(AV10i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every insert of the run at once. Only a standalone run closes the connections.
         context.CommitDataStores( "pgsp104",pr_default);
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
         // Both arrays get 100 slots, each set to an empty string, so unused slots are never null.
         AV8PrgCod = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV8PrgCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV9PrgDes = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV9PrgDes[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV11JaExiste = "";
         AV12PrgCodAux = "";
         scmdbuf = "";
         // Single-element buffers that getResults fills from the current row of cursor 0. Their
         // order in the first buffer list below matches buf[0] and buf[1] there.
         P00BJ2_A165PrgCod = new string[] {""} ;
         P00BJ2_A831PrgDesAbre = new string[] {""} ;
         A165PrgCod = "";
         A831PrgDesAbre = "";
         A832PrgDesLong = "";
         A834PrgIndSegu = "";
         A833PrgDesVers = "";
         Gx_emsg = "";
         // The second buffer list is empty because the insert reads no columns.
         pr_default = new DataStoreProvider(context, new pgsp104__default(),
            new Object[][] {
                new Object[] {
               P00BJ2_A165PrgCod, P00BJ2_A831PrgDesAbre
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         /* Execute Start event if defined. */
      }

      private short AV10i ;
      private int GX_INS81 ;
      private int GX_I ;
      private string[] AV8PrgCod ;
      private string[] AV9PrgDes ;
      private string AV11JaExiste ;
      private string AV12PrgCodAux ;
      private string scmdbuf ;
      private string A165PrgCod ;
      private string A831PrgDesAbre ;
      private string A832PrgDesLong ;
      private string A834PrgIndSegu ;
      private string A833PrgDesVers ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00BJ2_A165PrgCod ;
      private string[] P00BJ2_A831PrgDesAbre ;
   }

   public class pgsp104__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built once, on the first getCursors call, then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00BJ2;
          // The lookup code is declared as an 8-character Char, the same width as PrgCod in the
          // insert and in getResults.
          prmP00BJ2 = new Object[] {
          new Object[] {"AV12PrgCodAux",GeneXus.Data.GXType.Char,8,0}
          };
          Object[] prmP00BJ3;
          prmP00BJ3 = new Object[] {
          new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0} ,
          new Object[] {"PrgDesLong",GeneXus.Data.GXType.Char,34,0} ,
          new Object[] {"PrgDesAbre",GeneXus.Data.GXType.Char,20,0} ,
          new Object[] {"PrgIndSegu",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"PrgDesVers",GeneXus.Data.GXType.Char,4,0}
          };
          // Index 0 is the existence check and index 1 the insert, matching the ForEachCursor and
          // UpdateCursor order in getCursors. P00BJ2 is defined with cache frequency OFF.
          def = new CursorDef[] {
              new CursorDef("P00BJ2", "SELECT PrgCod, PrgDesAbre FROM T0020 WHERE PrgCod = :AV12PrgCodAux ORDER BY PrgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BJ2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00BJ3", "INSERT INTO T0020(PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers) VALUES(:PrgCod, :PrgDesLong, :PrgDesAbre, :PrgIndSegu, :PrgDesVers)", GxErrorMask.GX_NOMASK,prmP00BJ3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as 8 characters and column 2 as 20, the widths of PrgCod and
             // PrgDesAbre in the insert parameters.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 8);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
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
             // Binds the code compared in WHERE PrgCod = :AV12PrgCodAux.
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 1 :
             // The five values are bound in the order passed to pr_default.execute(1), which is
             // also the column and placeholder order of the INSERT.
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             stmt.SetParameterChar(4, (string)parms[3]);
             stmt.SetParameterChar(5, (string)parms[4]);
             return;
    }
 }

}
}
