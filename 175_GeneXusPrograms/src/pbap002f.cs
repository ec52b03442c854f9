/*
 * Seeds eight message-channel settings into table T0120 under entity type "CM" and code
 * "CANAL-MENSAGENS", adding only those rows not already present. executePrivate fills three
 * parallel arrays with the field name, value and help text, then runs a lookup cursor for each
 * entry and an insert cursor when nothing is found. pbap002f__default supplies both cursors' SQL
 * and copies the lookup columns into the one-element buffers that initialize hands to the data
 * store provider. initialize must run before executePrivate, and the inserts are committed in
 * cleanup after the loop ends.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using com.genexus;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
   public class pbap002f : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
      /// later closes the connections.
      /// </summary>
      public pbap002f( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context and transaction, so IsMain is false and the caller keeps
      /// ownership of the connections.
      /// </summary>
      public pbap002f( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
      /// Runs on a thread-pool thread with a fresh instance and its own context, so the caller
      /// returns at once and sees no result or error.
      /// </summary>
      public void executeSubmit( )
      {
         pbap002f objpbap002f;
         objpbap002f = new pbap002f();
         objpbap002f.context.SetSubmitInitialConfig(context);
         objpbap002f.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the submitting
         // thread's culture.
         System.Threading.ThreadPool.QueueUserWorkItem( (WaitCallback) PropagateCulture(new WaitCallback( executePrivateCatch )), objpbap002f);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
         ((pbap002f)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Each entry is written at index j-1 because the arrays are zero-based while j counts
         // from 1.
         AV17j = 1;
         AV21CpeNomCampo[AV17j-1] = "Aviso-atraso";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;aviso_atraso";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para avisos de atraso no empréstimo";
         AV17j = (short)(AV17j+1);
         AV21CpeNomCampo[AV17j-1] = "Aviso-vencimento";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;aviso_vencimento";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para avisos de vencimento no empréstimo";
         AV17j = (short)(AV17j+1);
         AV21CpeNomCampo[AV17j-1] = "Aviso-multa";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;aviso_penalidade";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para avisos de multas no empréstimo";
         AV17j = (short)(AV17j+1);
         AV21CpeNomCampo[AV17j-1] = "Informe-geral";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;informe_geral";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para informações gerais";
         AV17j = (short)(AV17j+1);
         AV21CpeNomCampo[AV17j-1] = "Carteira-digital";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;carteira_digital";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para avisos sobre carteira digital";
         AV17j = (short)(AV17j+1);
         AV21CpeNomCampo[AV17j-1] = "Comprovante-retirada";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;comprovante_retirada";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para comprovantes de retirada";
         AV17j = (short)(AV17j+1);
         AV21CpeNomCampo[AV17j-1] = "Comprovante-devoluca";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;comprovante_devolucao";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para comprovantes de devolução";
         AV17j = (short)(AV17j+1);
         AV21CpeNomCampo[AV17j-1] = "Reserva-disponivel";
         AV22CpeValConteudo[AV17j-1] = "EMAIL;reserva_disponivel";
         AV23CpeDscAjuda[AV17j-1] = "Configuração para avisos de reservas disponíveis";
         // After the last entry j is not incremented again, so j holds the count, 8, and the loop
         // visits i = 1 through 8.
         AV14i = 1;
         while ( AV14i <= AV17j )
         {
            AV24CpeTipEntidade = "CM";
            AV25CpeCodEntidade = "CANAL-MENSAGENS";
            AV26CpeNomCampoAux = AV21CpeNomCampo[AV14i-1];
            // Reset to "N" on every pass so a row found for an earlier field does not suppress the
            // insert for this one.
            AV16IndExiste = "N";
            /* Using cursor P01V12 */
            pr_default.execute(0, new Object[] {AV24CpeTipEntidade, AV25CpeCodEntidade, AV26CpeNomCampoAux});
            // A status other than 101 means the lookup returned a row; only the first row's
            // columns are copied.
            if ( pr_default.getStatus(0) != 101 )
            {
               A331CpeNomCamp = P01V12_A331CpeNomCamp[0];
               A330CpeCodEnti = P01V12_A330CpeCodEnti[0];
               A329CpeTipEnti = P01V12_A329CpeTipEnti[0];
               A1218CpeValCont = P01V12_A1218CpeValCont[0];
               AV16IndExiste = "S";
            }
            pr_default.close(0);
            // Insert only when the lookup found nothing, so running the procedure again leaves
            // existing values and help texts unchanged.
            if ( StringUtil.StrCmp(AV16IndExiste, "N") == 0 )
            {
               A329CpeTipEnti = AV24CpeTipEntidade;
               A330CpeCodEnti = AV25CpeCodEntidade;
               A331CpeNomCamp = AV26CpeNomCampoAux;
               A1218CpeValCont = AV22CpeValConteudo[AV14i-1];
               A1220CpeDscAjud = AV23CpeDscAjuda[AV14i-1];
               /* Using cursor P01V13 */
               pr_default.execute(1, new Object[] {A329CpeTipEnti, A330CpeCodEnti, A331CpeNomCamp, A1218CpeValCont, A1220CpeDscAjud});
               pr_default.close(1);
               // Marks T0120 as changed so cached query results for that table are not reused
               // after the insert.
               dsDefault.SmartCacheProvider.SetUpdated("T0120");
               // Gx_err and Gx_emsg are overwritten on each insert, so after the loop they reflect
               // only the last insert attempted.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage("GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV14i = (short)(AV14i+1);
         }
         // cleanup runs here rather than in execute, so both execute and the submitted path commit
         // and release resources.
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Commits all inserts from the loop in one step; before this call none of them is
         // committed.
         context.CommitDataStores("pbap002f",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance created the context, leaving a caller's
         // shared connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Each array has 250 slots filled with empty strings; only the first eight are used.
         AV21CpeNomCampo = new string[250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I++ )
         {
            AV21CpeNomCampo[GX_I-1] = "";
         }
         AV22CpeValConteudo = new string[250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I++ )
         {
            AV22CpeValConteudo[GX_I-1] = "";
         }
         AV23CpeDscAjuda = new string[250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I++ )
         {
            AV23CpeDscAjuda[GX_I-1] = "";
         }
         AV24CpeTipEntidade = "";
         AV25CpeCodEntidade = "";
         AV26CpeNomCampoAux = "";
         AV16IndExiste = "";
         scmdbuf = "";
         P01V12_A331CpeNomCamp = new string[] {""} ;
         P01V12_A330CpeCodEnti = new string[] {""} ;
         P01V12_A329CpeTipEnti = new string[] {""} ;
         P01V12_A1218CpeValCont = new string[] {""} ;
         A331CpeNomCamp = "";
         A330CpeCodEnti = "";
         A329CpeTipEnti = "";
         A1218CpeValCont = "";
         A1220CpeDscAjud = "";
         Gx_emsg = "";
         // The outer array is indexed by cursor number: cursor 0 gets the four lookup buffers that
         // getResults fills, and cursor 1, the insert, returns no columns and gets none.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pbap002f__default(),
            new Object[][] {
                new Object[] {
               P01V12_A331CpeNomCamp, P01V12_A330CpeCodEnti, P01V12_A329CpeTipEnti, P01V12_A1218CpeValCont
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// j counts the entries written to the arrays, and i walks them in the loop.
      /// </summary>
      private short AV17j ;
      private short AV14i ;
      private int GX_INS179 ;
      private int GX_I ;
      /// <summary>
      /// Parallel arrays: the same index holds one setting's field name, stored value and help
      /// text.
      /// </summary>
      private string[] AV21CpeNomCampo ;
      private string[] AV22CpeValConteudo ;
      private string[] AV23CpeDscAjuda ;
      private string AV24CpeTipEntidade ;
      private string AV25CpeCodEntidade ;
      private string AV26CpeNomCampoAux ;
      private string AV16IndExiste ;
      private string scmdbuf ;
      /// <summary>
      /// The A-prefixed fields hold the current T0120 row: filled from the lookup buffers, or set
      /// from the arrays before an insert.
      /// </summary>
      private string A331CpeNomCamp ;
      private string A330CpeCodEnti ;
      private string A329CpeTipEnti ;
      private string Gx_emsg ;
      private string A1218CpeValCont ;
      private string A1220CpeDscAjud ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01V12_A331CpeNomCamp ;
      private string[] P01V12_A330CpeCodEnti ;
      private string[] P01V12_A329CpeTipEnti ;
      private string[] P01V12_A1218CpeValCont ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and result mapping for the two cursors that pbap002f
   /// runs through pr_default.
   /// </summary>
   public class pbap002f__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order fixes the cursor numbers: index 0 is the lookup and index 1 is the
         // insert, matching the numbers passed to pr_default.execute.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01V12;
          // Entity type is fixed at 2 chars, entity code at up to 15 and field name at up to 90.
          // The value and help text allow up to 100. Longer strings do not fit these parameters.
          prmP01V12 = new Object[] {
          new ParDef("AV24CpeTipEntidade",GXType.NChar,2,0) ,
          new ParDef("AV25CpeCodEntidade",GXType.NVarChar,15,0) ,
          new ParDef("AV26CpeNomCampoAux",GXType.NVarChar,90,0)
          };
          Object[] prmP01V13;
          prmP01V13 = new Object[] {
          new ParDef("A329CpeTipEnti",GXType.NChar,2,0) ,
          new ParDef("A330CpeCodEnti",GXType.NVarChar,15,0) ,
          new ParDef("A331CpeNomCamp",GXType.NVarChar,90,0) ,
          new ParDef("A1218CpeValCont",GXType.NVarChar,100,0) ,
          new ParDef("A1220CpeDscAjud",GXType.NVarChar,100,0)
          };
          // The lookup filters on the full key of type, code and field name, so it matches at most
          // the one row that the insert would otherwise add.
          def= new CursorDef[] {
              new CursorDef("P01V12", "SELECT `CpeNomCamp`, `CpeCodEnti`, `CpeTipEnti`, `CpeValCont` FROM `T0120` WHERE (((`CpeTipEnti` = @AV24CpeTipEntidade) and (`CpeCodEnti` = @AV25CpeCodEntidade) and (`CpeNomCamp` = @AV26CpeNomCampoAux)) and (`CpeTipEnti` = @AV24CpeTipEntidade and `CpeCodEnti` = @AV25CpeCodEntidade and `CpeNomCamp` = @AV26CpeNomCampoAux)) ORDER BY `CpeTipEnti`, `CpeCodEnti`, `CpeNomCamp`  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01V12,100, GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P01V13", "INSERT INTO `T0120` (`CpeTipEnti`, `CpeCodEnti`, `CpeNomCamp`, `CpeValCont`, `CpeDscAjud`) VALUES (@A329CpeTipEnti, @A330CpeCodEnti, @A331CpeNomCamp, @A1218CpeValCont, @A1220CpeDscAjud)", GxErrorMask.GX_NOMASK,prmP01V13)
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers for the given cursor; the insert cursor returns no
    /// rows and has no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read by position in SELECT order: field name, code, type and value,
             // with the type read as a fixed two-character string.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
       }
    }

 }

}
