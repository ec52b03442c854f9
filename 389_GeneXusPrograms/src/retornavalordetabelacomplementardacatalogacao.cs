/*
 * Looks up a descriptive value for a code and a sequence number in the table identified by
 * "TCOMPCATVL". executePrivate builds a composite key from the two inputs, passes the table name
 * and key to pgrp003, and keeps the first 100 characters of the result, trimmed. It then calls
 * cleanup. The entry points differ only in how the result is delivered: an out parameter, a return
 * value, or a background run on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class retornavalordetabelacomplementardacatalogacao : GXProcedure
   {
      public retornavalordetabelacomplementardacatalogacao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornavalordetabelacomplementardacatalogacao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller supplies the table code and the sequence number; the sequence is formatted into
      /// the key with six digits.
      /// </summary>
      public void execute( String aP0_ParmCodTabela ,
                           int aP1_ParmNroSequencia ,
                           out String aP2_ParmDscValor )
      {
         this.AV11ParmCodTabela = aP0_ParmCodTabela;
         this.AV13ParmNroSequencia = aP1_ParmNroSequencia;
         this.AV14ParmDscValor = "" ;
         initialize();
         executePrivate();
         aP2_ParmDscValor=this.AV14ParmDscValor;
      }

      public String executeUdp( String aP0_ParmCodTabela ,
                                int aP1_ParmNroSequencia )
      {
         execute(aP0_ParmCodTabela, aP1_ParmNroSequencia, out aP2_ParmDscValor);
         return AV14ParmDscValor ;
      }

      public void executeSubmit( String aP0_ParmCodTabela ,
                                 int aP1_ParmNroSequencia ,
                                 out String aP2_ParmDscValor )
      {
         retornavalordetabelacomplementardacatalogacao objretornavalordetabelacomplementardacatalogacao;
         objretornavalordetabelacomplementardacatalogacao = new retornavalordetabelacomplementardacatalogacao();
         objretornavalordetabelacomplementardacatalogacao.AV11ParmCodTabela = aP0_ParmCodTabela;
         objretornavalordetabelacomplementardacatalogacao.AV13ParmNroSequencia = aP1_ParmNroSequencia;
         objretornavalordetabelacomplementardacatalogacao.AV14ParmDscValor = "" ;
         objretornavalordetabelacomplementardacatalogacao.context.SetSubmitInitialConfig(context);
         objretornavalordetabelacomplementardacatalogacao.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objretornavalordetabelacomplementardacatalogacao);
         aP2_ParmDscValor=this.AV14ParmDscValor;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornavalordetabelacomplementardacatalogacao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV14ParmDscValor = "";
         AV9TgeCodTabela = "TCOMPCATVL";
         // The key is the trimmed code followed by the sequence padded to six digits. For code
         // "ABC" and sequence 42, Str gives "    42", trimming gives "42", padding gives "000042",
         // and the key is "ABC000042".
         AV8TgeCodChave = StringUtil.Trim( AV11ParmCodTabela) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParmNroSequencia), 6, 0)), 6, "0");
         // The same table name is used for every lookup; only the key changes between calls.
         new pgrp003(context ).execute(  AV9TgeCodTabela,  AV8TgeCodChave, out  AV10TgeValConteudo) ;
         // Only the first 100 characters of the returned content are kept, with spaces removed
         // from both ends.
         AV14ParmDscValor = StringUtil.Trim( StringUtil.Substring( AV10TgeValConteudo, 1, 100));
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the work variables; the output itself is reset by the entry points before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9TgeCodTabela = "";
         AV8TgeCodChave = "";
         AV10TgeValConteudo = "";
         context.Gx_err = 0;
      }

      private int AV13ParmNroSequencia ;
      private String AV11ParmCodTabela ;
      private String AV14ParmDscValor ;
      private String AV9TgeCodTabela ;
      private String AV8TgeCodChave ;
      private String AV10TgeValConteudo ;
      private String aP2_ParmDscValor ;
   }
}
