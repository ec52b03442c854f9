/*
 * Logs one web consultation of a document. It first asks pgsp045 whether statistics are switched
 * on, and only when the answer is "S" does it hand the document, unit, reader type and current
 * time to pgsp046. When the flag is anything else, the call records nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Records that a document was looked at on the web ("W"), now, for the given unit and reader type, when search statistics are on (pgsp045); the record itself is made by pgsp046 as the document page does.
   /// </summary>
   public class gravaestatisticadaconsulta : GXProcedure
   {
      public gravaestatisticadaconsulta( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public gravaestatisticadaconsulta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Does nothing; there is nothing to release.
      /// </summary>
      public void release( )
      {
      }

      public void execute( int aP0_DocNro,
                           short aP1_UndCod,
                           string aP2_TiuCod )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10TiuCod = aP2_TiuCod;
         initialize();
         executePrivate();

      }

      void executePrivate( )
      {
         AV11IndEstat = "";
         AV12IndConsulta = "";
         // pgsp045 fills both flags through ref, and only the first is read here.
         new pgsp045(context ).execute( ref  AV11IndEstat, ref  AV12IndConsulta) ;
         if ( StringUtil.StrCmp(AV11IndEstat, "S") == 0 )
         {
            AV13TipConsulta = "W";
            // The location code is always 0 for this kind of record.
            AV14CodLocalizacao = 0;
            // The timestamp comes from the context's clock, not from the caller.
            AV15DatHora = DateTimeUtil.Now( context);
            new pgsp046(context ).execute(  AV13TipConsulta,  AV8DocNro,  AV9UndCod,  AV14CodLocalizacao,  AV15DatHora,  AV10TiuCod) ;
         }
         // cleanup runs whether or not anything was recorded.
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
         AV11IndEstat = "";
         AV12IndConsulta = "";
         AV13TipConsulta = "";
         AV15DatHora = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private string AV10TiuCod ;
      private string AV11IndEstat ;
      private string AV12IndConsulta ;
      private string AV13TipConsulta ;
      private short AV14CodLocalizacao ;
      private DateTime AV15DatHora ;
   }


}
