/*
 * Seeds eight message-channel configuration rows into table T0120 under entity type "CM" and code
 * "CANAL-MENSAGENS". It inserts each row only when no row with the same field name exists yet.
 * executePrivate first fills three parallel arrays (name, value, help text) with one index per
 * entry. It then walks those arrays, runs lookup cursor 0 for each entry, and runs insert cursor 1
 * when the lookup found nothing. initialize must run before executePrivate because it creates the
 * arrays and the data store provider, and both execute and executeSubmit call it first.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class pbap002f : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so that cleanup
      /// also closes the connections.
      /// </summary>
      public pbap002f( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and sets IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pbap002f( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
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
      /// Runs the work on a fresh instance, which is initialized here on the calling thread and
      /// then passed to the thread pool as the callback state; the caller returns without waiting
      /// for the result.
      /// </summary>
      public void executeSubmit( )
      {
         pbap002f objpbap002f;
         objpbap002f = new pbap002f();
         objpbap002f.context.SetSubmitInitialConfig(context);
         objpbap002f.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpbap002f);
      }

      private void executePrivateCatch( object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         try
         {
            ((pbap002f)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // AV17j is a 1-based index; each entry writes slot AV17j-1 of all three arrays, and the
         // index is raised before the next entry.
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
         // After the last entry AV17j is 8 and is not raised again, so it equals the entry count
         // and AV14i visits slots 1 to 8 once each; a new entry needs another increment before it,
         // and the arrays hold up to 250.
         AV14i = 1;
         while ( AV14i <= AV17j )
         {
            // The entity keys are the same for every entry, and AV16IndExiste is reset to N so
            // that a match on the previous pass can't suppress this entry's insert.
            AV24CpeTipEntidade = "CM";
            AV25CpeCodEntidade = "CANAL-MENSAGENS";
            AV26CpeNomCampoAux = AV21CpeNomCampo[AV14i-1];
            AV16IndExiste = "N";
            /* Using cursor P01V12 */
            pr_default.execute(0, new Object[] {AV24CpeTipEntidade, AV25CpeCodEntidade, AV26CpeNomCampoAux});
            // Only the first matching row is read, since finding any row is enough to mark the
            // entry as present.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A331CpeNomCamp = P01V12_A331CpeNomCamp[0];
               A330CpeCodEnti = P01V12_A330CpeCodEnti[0];
               A329CpeTipEnti = P01V12_A329CpeTipEnti[0];
               A1218CpeValCont = P01V12_A1218CpeValCont[0];
               AV16IndExiste = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Existing rows are left untouched, so values already stored are kept and a rerun adds
            // only the names still missing.
            if ( StringUtil.StrCmp(AV16IndExiste, "N") == 0 )
            {
               /*
                  INSERT RECORD ON TABLE T0120

               */
               A329CpeTipEnti = AV24CpeTipEntidade;
               A330CpeCodEnti = AV25CpeCodEntidade;
               A331CpeNomCamp = AV26CpeNomCampoAux;
               // Value and help text are taken from the same index AV14i as the name, so the three
               // arrays must stay aligned slot by slot.
               A1218CpeValCont = AV22CpeValConteudo[AV14i-1];
               A1220CpeDscAjud = AV23CpeDscAjuda[AV14i-1];
               /* Using cursor P01V13 */
               pr_default.execute(1, new Object[] {A329CpeTipEnti, A330CpeCodEnti, A331CpeNomCamp, A1218CpeValCont, A1220CpeDscAjud});
               pr_default.close(1);
               // The table is marked as changed in the smart cache right after the insert, before
               // the insert's status is checked.
               dsDefault.SmartCacheProvider.SetUpdated("T0120");
               // A status of 1 from the insert sets Gx_err to 1 and Gx_emsg to the GXM_noupdate
               // text; the loop still moves on, so Gx_err reflects only the last insert.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV14i = (short)(AV14i+1);
         }
         // cleanup runs once after every entry has been handled, so all inserts are committed
         // together.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits this procedure's inserts before any connection is closed; connections are
         // closed only when this instance built its own context.
         context.CommitDataStores("pbap002f",pr_default);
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
         // Each array gets 250 slots preset to empty strings, so unused slots are never null.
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
         // Single-element buffers that cursor 0 fills with each fetched row; they are handed to
         // the provider below.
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
         // The inner arrays follow cursor index order: the first holds the output buffers for
         // lookup cursor 0, and the second is empty because insert cursor 1 returns no columns.
         pr_default = new DataStoreProvider(context, new pbap002f__default(),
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

      private short AV17j ;
      private short AV14i ;
      private int GX_INS179 ;
      private int GX_I ;
      private string[] AV21CpeNomCampo ;
      private string[] AV22CpeValConteudo ;
      private string[] AV23CpeDscAjuda ;
      private string AV24CpeTipEntidade ;
      private string AV25CpeCodEntidade ;
      private string AV26CpeNomCampoAux ;
      private string AV16IndExiste ;
      private string scmdbuf ;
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

}
