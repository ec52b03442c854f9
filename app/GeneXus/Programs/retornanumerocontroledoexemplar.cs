/*
 * Reads one complement field for an item code and returns it trimmed. The lookup is done by
 * retornacampodecomplementodeentidades with entity type "EX", the trimmed code and field name
 * "NUMERO-CONTROLE". execute runs the lookup on the calling thread, and executeUdp returns the
 * same result as a value. executeSubmit runs a separate new instance on a pool thread. Each run
 * goes initialize, then executePrivate, which ends in cleanup.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class retornanumerocontroledoexemplar : GXProcedure
   {
      public retornanumerocontroledoexemplar( )
      {
         // Standalone use creates its own context and data stores, and IsMain makes cleanup close
         // that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornanumerocontroledoexemplar( IGxContext context )
      {
         // The instance shares the caller's context, so IsMain false leaves its connections open
         // for the caller.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCodItem ,
                           out string aP1_ParmNroControle )
      {
         this.AV14ParmCodItem = aP0_ParmCodItem;
         this.AV15ParmNroControle = "" ;
         initialize();
         executePrivate();
         aP1_ParmNroControle=this.AV15ParmNroControle;
      }

      public string executeUdp( string aP0_ParmCodItem )
      {
         // The out value goes into a private field, and the result is returned from
         // AV15ParmNroControle, which holds the same string.
         execute(aP0_ParmCodItem, out aP1_ParmNroControle);
         return AV15ParmNroControle ;
      }

      public void executeSubmit( string aP0_ParmCodItem ,
                                 out string aP1_ParmNroControle )
      {
         retornanumerocontroledoexemplar objretornanumerocontroledoexemplar;
         objretornanumerocontroledoexemplar = new retornanumerocontroledoexemplar();
         objretornanumerocontroledoexemplar.AV14ParmCodItem = aP0_ParmCodItem;
         objretornanumerocontroledoexemplar.AV15ParmNroControle = "" ;
         objretornanumerocontroledoexemplar.context.SetSubmitInitialConfig(context);
         objretornanumerocontroledoexemplar.initialize();
         // The new instance runs on a pool thread with the caller's culture. A failure of the
         // queued run is written to the event log and not rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornanumerocontroledoexemplar);
         aP1_ParmNroControle=this.AV15ParmNroControle;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornanumerocontroledoexemplar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV15ParmNroControle = "";
         AV10CpeTipEntidade = "EX";
         // Trimming the code means " 123 " and "123" look up the same entry.
         AV8CpeCodEntidade = StringUtil.Trim( AV14ParmCodItem);
         AV9CpeNomCampo = "NUMERO-CONTROLE";
         // The lookup runs on this instance's context, so it uses the same connections as the
         // caller when constructed with one.
         new retornacampodecomplementodeentidades(context ).execute( AV10CpeTipEntidade, AV8CpeCodEntidade, AV9CpeNomCampo, out  AV11CpeValConteudo) ;
         AV15ParmNroControle = StringUtil.Trim( AV11CpeValConteudo);
         // Cleanup runs at the end of every completed run, including queued ones. If the lookup
         // throws, it is skipped.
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
         AV10CpeTipEntidade = "";
         AV8CpeCodEntidade = "";
         AV9CpeNomCampo = "";
         AV11CpeValConteudo = "";
         // The context error code is reset so a failure left by an earlier procedure does not
         // carry into this run.
         context.Gx_err = 0;
      }

      private string AV14ParmCodItem ;
      private string AV15ParmNroControle ;
      private string AV10CpeTipEntidade ;
      private string AV8CpeCodEntidade ;
      private string AV9CpeNomCampo ;
      private string AV11CpeValConteudo ;
      private string aP1_ParmNroControle ;
   }

}
