/*
 * Seeds table T0020 with a fixed list of 43 program codes and their descriptions, inserting only
 * the codes that are not already there. executePrivate fills two parallel arrays with
 * code/description pairs at indexes 0 to 42. It then walks them one by one, runs a SELECT by code,
 * and runs an INSERT only when that SELECT returned no row. Existing rows are never updated, so
 * running the procedure again adds nothing new. The final commit happens in cleanup, which marks
 * the whole batch of inserts as one unit of work.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GxWebStd;
using System.Threading;
using GxParallelFor;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
public class pgsp104 : GXProcedure
{

   public pgsp104( )
   {
      // The parameterless constructor creates its own context and sets IsMain, so cleanup closes
      // the connections; the other constructor runs inside the caller's context and leaves them
      // open.
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public pgsp104( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");;
   }

   public void release( )
   {
   }

   public void execute( )
   {
      // initialize allocates the arrays and the cursor provider; executePrivate depends on both,
      // so the order matters.
      initialize();
      executePrivate();
   }

   public void executeSubmit( )
   {
      pgsp104 objpgsp104;
      // The background variant gets a separate instance so its arrays and cursors are not shared
      // with the caller.
      objpgsp104 = new pgsp104();
      objpgsp104.context.SetSubmitInitialConfig(context);
      objpgsp104.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp104);
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pgsp104)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Failures on the pool thread end up only in the event log.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   private void executePrivate( )
   {
      // Index k of AV8PrgCod pairs with index k of AV9PrgDes; adding an entry means filling both
      // arrays at the next index and raising the loop bound of 43 below.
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
      // AV10i is 1-based while the arrays are 0-based, so each access uses AV10i-1 and reaches
      // indexes 0 through 42; the remaining slots up to 99 stay empty and are never read.
      AV10i = 1;
      while ( AV10i <= 43 )
      {
         // Reset for every code, so that a match found for an earlier code cannot suppress the
         // insert of a later one.
         AV11JaExiste = "N";
         AV12PrgCodAux = AV8PrgCod[AV10i-1];
         /* Using cursor P00BJ2 */
         pr_default.execute(0, new Object[] {AV12PrgCodAux});
         // Status 101 is the provider's end-of-data signal; any row at all means the code already
         // exists, and only the flag is used afterwards.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A165PrgCod = P00BJ2_A165PrgCod[0];
            A831PrgDesAbre = P00BJ2_A831PrgDesAbre[0];
            AV11JaExiste = "S";
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Only codes with no existing row are inserted, which keeps repeated runs from creating
         // duplicate program codes.
         if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
         {
            A165PrgCod = AV8PrgCod[AV10i-1];
            // The description is cut to its first 34 characters to fit the column; for example,
            // the 38-character "Assinaturas - chama roteiro circulação" is stored as "Assinaturas
            // - chama roteiro circul".
            A832PrgDesLong = StringUtil.Substring( AV9PrgDes[AV10i-1], 1, 34);
            // New rows always get "N" for PrgIndSegu, an empty PrgDesVers and a single space for
            // PrgDesAbre.
            A834PrgIndSegu = "N";
            A833PrgDesVers = "";
            A831PrgDesAbre = " ";
            /* Using cursor P00BJ3 */
            pr_default.execute(1, new Object[] {A165PrgCod, A832PrgDesLong, A831PrgDesAbre, A834PrgIndSegu, A833PrgDesVers});
            pr_default.close(1);
            // Tells the smart cache that T0020 changed, so later cached reads of that table are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("T0020") ;
            // A status of 1 from the insert cursor is mapped to the GXM_noupdate message in
            // Gx_emsg; any other status clears the error.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // AV10i is a short; with a bound of 43 the cast back to short cannot overflow.
         AV10i = (short)(AV10i+1);
      }
      cleanup();
   }

   public override void cleanup( )
   {
      // Commits all inserts made in the loop in a single step under this procedure's name.
      context.CommitDataStores("pgsp104",pr_default);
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
      // Both arrays hold 100 slots, which limits how many pairs the seeding list can hold without
      // resizing.
      AV8PrgCod = new string[100] ;
      for ( GX_I = 1; GX_I <= 100; GX_I++)
      {
         AV8PrgCod[GX_I-1] = "";
      }
      AV9PrgDes = new string[100] ;
      for ( GX_I = 1; GX_I <= 100; GX_I++)
      {
         AV9PrgDes[GX_I-1] = "";
      }
      AV11JaExiste = "";
      AV12PrgCodAux = "";
      scmdbuf = "";
      // These one-element arrays are output buffers that getResults fills for each row the SELECT
      // cursor reads.
      P00BJ2_A165PrgCod = new string[] {""} ;
      P00BJ2_A831PrgDesAbre = new string[] {""} ;
      A165PrgCod = "";
      A831PrgDesAbre = "";
      A832PrgDesLong = "";
      A834PrgIndSegu = "";
      A833PrgDesVers = "";
      Gx_emsg = "";
      // Slot 0 of the buffer list belongs to the SELECT cursor and receives the code and the short
      // description; slot 1 belongs to the INSERT, which returns nothing.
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
   }

   private short AV10i ;
   private int GX_INS81 ;
   private int GX_I ;
   private String[] AV8PrgCod ;
   private String[] AV9PrgDes ;
   private String AV11JaExiste ;
   private String AV12PrgCodAux ;
   private String scmdbuf ;
   private String A165PrgCod ;
   private String A831PrgDesAbre ;
   private String A832PrgDesLong ;
   private String A834PrgIndSegu ;
   private String A833PrgDesVers ;
   private String Gx_emsg ;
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
   /// Built lazily and shared statically across instances; cursor 0 is the lookup and cursor 1 is
   /// the insert, and getCursors returns them in that order.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
          Object[] prmP00BJ2;
          prmP00BJ2 = new Object[] {
          new Object[] {"AV12PrgCodAux",GXType.NVarChar,8,0}
          } ;
          Object[] prmP00BJ3;
          prmP00BJ3 = new Object[] {
          new Object[] {"PrgCod",GXType.NVarChar,8,0} ,
          new Object[] {"PrgDesLong",GXType.NVarChar,34,0} ,
          new Object[] {"PrgDesAbre",GXType.NVarChar,20,0} ,
          new Object[] {"PrgIndSegu",GXType.NVarChar,1,0} ,
          new Object[] {"PrgDesVers",GXType.NVarChar,4,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00BJ2", "SELECT PrgCod, PrgDesAbre FROM T0020 WHERE PrgCod = :AV12PrgCodAux ORDER BY PrgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BJ2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00BJ3", "INSERT INTO T0020(PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers) VALUES(:PrgCod, :PrgDesLong, :PrgDesAbre, :PrgIndSegu, :PrgDesVers)", GxErrorMask.GX_NOMASK, prmP00BJ3)
             };
       }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  break;
         }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 1 :
                  // Parameters are bound by position in the same order as the INSERT column list:
                  // code, long description, short description, security flag, version.
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  break;
         }
   }

}

}
