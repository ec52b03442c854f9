/*
 * Decides whether a document fits a given list of depositary unit and location pairs, answering S
 * or N. execute stores the document number and the collection and initializes the cursor buffers.
 * executePrivate then walks the rows cursor P00B52 reads for that document, comparing each row's
 * UndCod and LocCod against every item of the collection. The first row with a matching pair ends
 * both loops with S. If no row matches, the query returns nothing, or the collection is empty, the
 * answer stays N.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class checaadequacaoparavisao : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores, and IsMain true lets
      /// cleanup close the connections.
      /// </summary>
      public checaadequacaoparavisao( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use reuses the caller's context and leaves the connections to the caller.
      /// </summary>
      public checaadequacaoparavisao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_IndDocAceito receives S or N; the collection is only read, never changed.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> aP1_SdtRolUnidadeDepositariaLocalizacao ,
                           out string aP2_IndDocAceito )
      {
         this.AV11DocNro = aP0_DocNro;
         this.AV10SdtRolUnidadeDepositariaLocalizacao = aP1_SdtRolUnidadeDepositariaLocalizacao;
         this.AV8IndDocAceito = "" ;
         initialize();
         executePrivate();
         aP2_IndDocAceito=this.AV8IndDocAceito;
      }

      public string executeUdp( int aP0_DocNro ,
                                GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> aP1_SdtRolUnidadeDepositariaLocalizacao )
      {
         execute(aP0_DocNro, aP1_SdtRolUnidadeDepositariaLocalizacao, out aP2_IndDocAceito);
         return AV8IndDocAceito ;
      }

      /// <summary>
      /// Queues the check on a thread-pool thread with a new instance and returns without waiting
      /// for it to run.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> aP1_SdtRolUnidadeDepositariaLocalizacao ,
                                 out string aP2_IndDocAceito )
      {
         checaadequacaoparavisao objchecaadequacaoparavisao;
         objchecaadequacaoparavisao = new checaadequacaoparavisao();
         objchecaadequacaoparavisao.AV11DocNro = aP0_DocNro;
         objchecaadequacaoparavisao.AV10SdtRolUnidadeDepositariaLocalizacao = aP1_SdtRolUnidadeDepositariaLocalizacao;
         objchecaadequacaoparavisao.AV8IndDocAceito = "" ;
         objchecaadequacaoparavisao.context.SetSubmitInitialConfig(context);
         objchecaadequacaoparavisao.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objchecaadequacaoparavisao);
         aP2_IndDocAceito=this.AV8IndDocAceito;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((checaadequacaoparavisao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00B52 */
         AV8IndDocAceito = "N";
         // The answer is N unless a match is found; a cursor status of 101 means there are no more
         // rows.
         pr_default.execute(0, new Object[] {AV11DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column value comes from element 0 of the one-element buffer that the provider
            // fills for the current row.
            A5DocNro = P00B52_A5DocNro[0];
            A27DvoNroTomb = P00B52_A27DvoNroTomb[0];
            A25LocCod = P00B52_A25LocCod[0];
            A16UndCod = P00B52_A16UndCod[0];
            A17DoeNroSequ = P00B52_A17DoeNroSequ[0];
            A22DvoNroVolu = P00B52_A22DvoNroVolu[0];
            A23DvoNroTomo = P00B52_A23DvoNroTomo[0];
            AV15GXV1 = 1;
            // Item indexes are 1-based, so the counter runs from 1 up to Count inclusive, and an
            // empty collection skips the loop.
            while ( AV15GXV1 <= AV10SdtRolUnidadeDepositariaLocalizacao.Count )
            {
               AV9SdtItemUnidadeDepositariaLocalizacao = ((SdtSdtUnidadeDepositariaLocalizacao)AV10SdtRolUnidadeDepositariaLocalizacao.Item(AV15GXV1));
               // A match needs both codes from the same item; a row with UndCod 3 and LocCod 7
               // fails against an item (3, 5) and matches an item (3, 7).
               if ( ( A16UndCod == AV9SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codunidadedepositaria ) && ( A25LocCod == AV9SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codlocalizacao ) )
               {
                  AV8IndDocAceito = "S";
                  if (true) break;
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
            // Once a row has matched, no further rows need to be read, so the outer loop stops as
            // well.
            if ( StringUtil.StrCmp(AV8IndDocAceito, "S") == 0 )
            {
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed whether the loop ended on a match or at the end of the rows.
         pr_default.close(0);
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
         scmdbuf = "";
         // Each array holds one element, and the order of these arrays in the provider's buffer
         // list follows the column order of cursor P00B52.
         P00B52_A5DocNro = new int[1] ;
         P00B52_A27DvoNroTomb = new int[1] ;
         P00B52_A25LocCod = new short[1] ;
         P00B52_A16UndCod = new short[1] ;
         P00B52_A17DoeNroSequ = new short[1] ;
         P00B52_A22DvoNroVolu = new int[1] ;
         P00B52_A23DvoNroTomo = new short[1] ;
         AV9SdtItemUnidadeDepositariaLocalizacao = new SdtSdtUnidadeDepositariaLocalizacao(context);
         pr_default = new DataStoreProvider(context, new checaadequacaoparavisao__default(),
            new Object[][] {
                new Object[] {
               P00B52_A5DocNro, P00B52_A27DvoNroTomb, P00B52_A25LocCod, P00B52_A16UndCod, P00B52_A17DoeNroSequ, P00B52_A22DvoNroVolu, P00B52_A23DvoNroTomo
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A25LocCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private int AV11DocNro ;
      private int A5DocNro ;
      private int A27DvoNroTomb ;
      private int A22DvoNroVolu ;
      private int AV15GXV1 ;
      private string AV8IndDocAceito ;
      private string scmdbuf ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00B52_A5DocNro ;
      private int[] P00B52_A27DvoNroTomb ;
      private short[] P00B52_A25LocCod ;
      private short[] P00B52_A16UndCod ;
      private short[] P00B52_A17DoeNroSequ ;
      private int[] P00B52_A22DvoNroVolu ;
      private short[] P00B52_A23DvoNroTomo ;
      private string aP2_IndDocAceito ;
      private GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> AV10SdtRolUnidadeDepositariaLocalizacao ;
      private SdtSdtUnidadeDepositariaLocalizacao AV9SdtItemUnidadeDepositariaLocalizacao ;
   }

}
