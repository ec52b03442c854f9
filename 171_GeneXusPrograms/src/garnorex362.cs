/*
 * Converts between a search filter held as separate fields and a single semicolon-separated string
 * of eleven fields. The filter fields are a type code, an expression text, eight dates and a
 * status. When the function code is "F", executePrivate formats each date to text through pgsp070
 * and joins all the fields. For any other code it splits the string through pgsp060 and turns the
 * eight date fields back into DateTime values through pgsp069. Every argument is passed by ref, so
 * execute copies all thirteen values into fields and, after the run, copies them back. The caller
 * therefore receives either the joined string or the parsed fields. executeSubmit runs the same
 * conversion on a pool thread in a separate instance.
 */
using System;
using System.Threading;
using System.Web;
using Mono.Web;
using System.Security;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {   
   public class garnorex362 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates its own context and data stores and sets IsMain, which makes
      /// cleanup close the connections.
      /// </summary>
      public garnorex362( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used inside another program's run: it shares that program's context, and IsMain false
      /// keeps cleanup from closing its connections.
      /// </summary>
      public garnorex362( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_TipFuncao ,
                           ref string aP1_TxtFrangalhado ,
                           ref string aP2_TipCod ,
                           ref string aP3_DscExpressao ,
                           ref DateTime aP4_DatAssinaturaInicial ,
                           ref DateTime aP5_DatAssinaturaFinal ,
                           ref DateTime aP6_DatEdicaoInicial ,
                           ref DateTime aP7_DatEdicaoFinal ,
                           ref DateTime aP8_DatPublicacaoInicial ,
                           ref DateTime aP9_DatPublicacaoFinal ,
                           ref DateTime aP10_DatAtualizacaoInicial ,
                           ref DateTime aP11_DatAtualizacaoFinal ,
                           ref string aP12_IndSituacao )
      {
         // The order in which fields are loaded does not matter, but initialize must run after
         // them and before executePrivate, because it resets the work buffers that executePrivate
         // uses.
         this.AV9TipFuncao = aP0_TipFuncao;
         this.AV10TxtFrangalhado = aP1_TxtFrangalhado;
         this.AV21TipCod = aP2_TipCod;
         this.AV19DscExpressao = aP3_DscExpressao;
         this.AV12DatAssinaturaInicial = aP4_DatAssinaturaInicial;
         this.AV11DatAssinaturaFinal = aP5_DatAssinaturaFinal;
         this.AV16DatEdicaoInicial = aP6_DatEdicaoInicial;
         this.AV15DatEdicaoFinal = aP7_DatEdicaoFinal;
         this.AV18DatPublicacaoInicial = aP8_DatPublicacaoInicial;
         this.AV17DatPublicacaoFinal = aP9_DatPublicacaoFinal;
         this.AV14DatAtualizacaoInicial = aP10_DatAtualizacaoInicial;
         this.AV13DatAtualizacaoFinal = aP11_DatAtualizacaoFinal;
         this.AV27IndSituacao = aP12_IndSituacao;
         initialize();
         executePrivate();
         // All thirteen values are copied back whichever branch ran. In "F" mode only aP1 differs
         // from its input, and in parse mode aP2 through aP12 hold the parsed values.
         aP0_TipFuncao=this.AV9TipFuncao;
         aP1_TxtFrangalhado=this.AV10TxtFrangalhado;
         aP2_TipCod=this.AV21TipCod;
         aP3_DscExpressao=this.AV19DscExpressao;
         aP4_DatAssinaturaInicial=this.AV12DatAssinaturaInicial;
         aP5_DatAssinaturaFinal=this.AV11DatAssinaturaFinal;
         aP6_DatEdicaoInicial=this.AV16DatEdicaoInicial;
         aP7_DatEdicaoFinal=this.AV15DatEdicaoFinal;
         aP8_DatPublicacaoInicial=this.AV18DatPublicacaoInicial;
         aP9_DatPublicacaoFinal=this.AV17DatPublicacaoFinal;
         aP10_DatAtualizacaoInicial=this.AV14DatAtualizacaoInicial;
         aP11_DatAtualizacaoFinal=this.AV13DatAtualizacaoFinal;
         aP12_IndSituacao=this.AV27IndSituacao;
      }

      public string executeUdp( ref string aP0_TipFuncao ,
                                ref string aP1_TxtFrangalhado ,
                                ref string aP2_TipCod ,
                                ref string aP3_DscExpressao ,
                                ref DateTime aP4_DatAssinaturaInicial ,
                                ref DateTime aP5_DatAssinaturaFinal ,
                                ref DateTime aP6_DatEdicaoInicial ,
                                ref DateTime aP7_DatEdicaoFinal ,
                                ref DateTime aP8_DatPublicacaoInicial ,
                                ref DateTime aP9_DatPublicacaoFinal ,
                                ref DateTime aP10_DatAtualizacaoInicial ,
                                ref DateTime aP11_DatAtualizacaoFinal )
      {
         execute(ref aP0_TipFuncao, ref aP1_TxtFrangalhado, ref aP2_TipCod, ref aP3_DscExpressao, ref aP4_DatAssinaturaInicial, ref aP5_DatAssinaturaFinal, ref aP6_DatEdicaoInicial, ref aP7_DatEdicaoFinal, ref aP8_DatPublicacaoInicial, ref aP9_DatPublicacaoFinal, ref aP10_DatAtualizacaoInicial, ref aP11_DatAtualizacaoFinal, ref aP12_IndSituacao);
         return AV27IndSituacao ;
      }

      /// <summary>
      /// Returns as soon as the work is queued. The copy-back below reads this instance's fields,
      /// and the queued run works on a different object.
      /// </summary>
      public void executeSubmit( ref string aP0_TipFuncao ,
                                 ref string aP1_TxtFrangalhado ,
                                 ref string aP2_TipCod ,
                                 ref string aP3_DscExpressao ,
                                 ref DateTime aP4_DatAssinaturaInicial ,
                                 ref DateTime aP5_DatAssinaturaFinal ,
                                 ref DateTime aP6_DatEdicaoInicial ,
                                 ref DateTime aP7_DatEdicaoFinal ,
                                 ref DateTime aP8_DatPublicacaoInicial ,
                                 ref DateTime aP9_DatPublicacaoFinal ,
                                 ref DateTime aP10_DatAtualizacaoInicial ,
                                 ref DateTime aP11_DatAtualizacaoFinal ,
                                 ref string aP12_IndSituacao )
      {
         garnorex362 objpabp362;
         // The worker is created with the parameterless constructor, so it has its own context.
         // SetSubmitInitialConfig then configures that context from the caller's context before
         // initialize runs.
         objpabp362 = new garnorex362();
         objpabp362.AV9TipFuncao = aP0_TipFuncao;
         objpabp362.AV10TxtFrangalhado = aP1_TxtFrangalhado;
         objpabp362.AV21TipCod = aP2_TipCod;
         objpabp362.AV19DscExpressao = aP3_DscExpressao;
         objpabp362.AV12DatAssinaturaInicial = aP4_DatAssinaturaInicial;
         objpabp362.AV11DatAssinaturaFinal = aP5_DatAssinaturaFinal;
         objpabp362.AV16DatEdicaoInicial = aP6_DatEdicaoInicial;
         objpabp362.AV15DatEdicaoFinal = aP7_DatEdicaoFinal;
         objpabp362.AV18DatPublicacaoInicial = aP8_DatPublicacaoInicial;
         objpabp362.AV17DatPublicacaoFinal = aP9_DatPublicacaoFinal;
         objpabp362.AV14DatAtualizacaoInicial = aP10_DatAtualizacaoInicial;
         objpabp362.AV13DatAtualizacaoFinal = aP11_DatAtualizacaoFinal;
         objpabp362.AV27IndSituacao = aP12_IndSituacao;
         objpabp362.context.SetSubmitInitialConfig(context);
         objpabp362.initialize();
         // The worker instance is passed as the thread-pool state, and executePrivateCatch casts
         // it back to run executePrivate on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp362);
         aP0_TipFuncao=this.AV9TipFuncao;
         aP1_TxtFrangalhado=this.AV10TxtFrangalhado;
         aP2_TipCod=this.AV21TipCod;
         aP3_DscExpressao=this.AV19DscExpressao;
         aP4_DatAssinaturaInicial=this.AV12DatAssinaturaInicial;
         aP5_DatAssinaturaFinal=this.AV11DatAssinaturaFinal;
         aP6_DatEdicaoInicial=this.AV16DatEdicaoInicial;
         aP7_DatEdicaoFinal=this.AV15DatEdicaoFinal;
         aP8_DatPublicacaoInicial=this.AV18DatPublicacaoInicial;
         aP9_DatPublicacaoFinal=this.AV17DatPublicacaoFinal;
         aP10_DatAtualizacaoInicial=this.AV14DatAtualizacaoInicial;
         aP11_DatAtualizacaoFinal=this.AV13DatAtualizacaoFinal;
         aP12_IndSituacao=this.AV27IndSituacao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex362)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The comparison is exact against "F". Any other value, including an empty one, takes the
         // parse branch.
         if ( StringUtil.StrCmp(AV9TipFuncao, "F") == 0 )
         {
            // Each GXt_char slot is assigned before the call, but the out parameter is always
            // overwritten by pgsp070, so only the returned text reaches the joined string.
            GXt_char1 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV12DatAssinaturaInicial, out  GXt_char1) ;
            GXt_char2 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV11DatAssinaturaFinal, out  GXt_char2) ;
            GXt_char3 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV16DatEdicaoInicial, out  GXt_char3) ;
            GXt_char4 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV15DatEdicaoFinal, out  GXt_char4) ;
            GXt_char5 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV18DatPublicacaoInicial, out  GXt_char5) ;
            GXt_char6 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV17DatPublicacaoFinal, out  GXt_char6) ;
            GXt_char7 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV14DatAtualizacaoInicial, out  GXt_char7) ;
            GXt_char8 = AV10TxtFrangalhado;
            new pgsp070(context ).execute( AV13DatAtualizacaoFinal, out  GXt_char8) ;
            // Produces eleven fields with ten separators and the type code first. For example,
            // type code "A", expression "x" and status "S" give "A;x;" followed by the eight date
            // texts, each followed by ";", and then "S". The date order here must match the
            // indexes read in the parse branch.
            AV10TxtFrangalhado = AV21TipCod + ";" + StringUtil.Trim( AV19DscExpressao) + ";" + GXt_char1 + ";" + GXt_char2 + ";" + GXt_char3 + ";" + GXt_char4 + ";" + GXt_char5 + ";" + GXt_char6 + ";" + GXt_char7 + ";" + GXt_char8 + ";" + AV27IndSituacao;
         }
         else
         {
            // pgsp060 splits the string on ";" and returns the parts in AV25VetTextos. Because the
            // array is an out argument, the one prepared in initialize is replaced by whatever
            // pgsp060 returns.
            new pgsp060(context ).execute( AV10TxtFrangalhado, ";", out  AV25VetTextos, out  AV23QtdTextos, out  AV24TemErro, out  Gx_msg) ;
            // Index 0 is the type code and index 1 is the expression. Reading up to index 10 below
            // requires the returned array to have at least eleven elements.
            AV21TipCod = AV25VetTextos[0];
            AV19DscExpressao = AV25VetTextos[1];
            // Indexes 2 to 9 hold the date texts in the same order the "F" branch wrote them:
            // signature start and end, edition start and end, publication start and end, and
            // update start and end.
            AV26TxtAux10 = AV25VetTextos[2];
            // GXt_date9 is one shared slot reused for every date. pgsp069 overwrites it through
            // out, and the result is copied into the matching field before the slot is reused.
            GXt_date9 = AV12DatAssinaturaInicial;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV12DatAssinaturaInicial = GXt_date9;
            AV26TxtAux10 = AV25VetTextos[3];
            GXt_date9 = AV11DatAssinaturaFinal;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV11DatAssinaturaFinal = GXt_date9;
            AV26TxtAux10 = AV25VetTextos[4];
            GXt_date9 = AV16DatEdicaoInicial;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV16DatEdicaoInicial = GXt_date9;
            AV26TxtAux10 = AV25VetTextos[5];
            GXt_date9 = AV15DatEdicaoFinal;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV15DatEdicaoFinal = GXt_date9;
            AV26TxtAux10 = AV25VetTextos[6];
            GXt_date9 = AV18DatPublicacaoInicial;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV18DatPublicacaoInicial = GXt_date9;
            AV26TxtAux10 = AV25VetTextos[7];
            GXt_date9 = AV17DatPublicacaoFinal;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV17DatPublicacaoFinal = GXt_date9;
            AV26TxtAux10 = AV25VetTextos[8];
            GXt_date9 = AV14DatAtualizacaoInicial;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV14DatAtualizacaoInicial = GXt_date9;
            AV26TxtAux10 = AV25VetTextos[9];
            GXt_date9 = AV13DatAtualizacaoFinal;
            new pgsp069(context ).execute( AV26TxtAux10, out  GXt_date9) ;
            AV13DatAtualizacaoFinal = GXt_date9;
            // Index 10 is the last field and restores the status written at the end of the joined
            // string.
            AV27IndSituacao = AV25VetTextos[10];
         }
         // cleanup runs at the end of both branches. If an earlier call throws, it is skipped, and
         // on a pool thread the exception reaches executePrivateCatch.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context, meaning the
         // parameterless constructor or the executeSubmit worker.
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
      /// Prepares the work buffers so each run starts from empty strings and a minimum date, and
      /// clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         // The loop counts GX_I from 1 to 100 and writes index GX_I-1, which fills slots 0 to 99
         // with empty strings.
         AV25VetTextos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV25VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV24TemErro = "";
         Gx_msg = "";
         AV26TxtAux10 = "";
         GXt_date9 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private int AV23QtdTextos ;
      private int GX_I ;
      private string AV9TipFuncao ;
      /// <summary>
      /// This field holds the joined string: it is the output in "F" mode and the input to the
      /// split in parse mode.
      /// </summary>
      private string AV10TxtFrangalhado ;
      private string AV21TipCod ;
      private string AV19DscExpressao ;
      private string AV27IndSituacao ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private String[] AV25VetTextos ;
      private string AV24TemErro ;
      private string Gx_msg ;
      private string AV26TxtAux10 ;
      /// <summary>
      /// The eight date fields pair up as start and end for signature, edition, publication and
      /// update. Their numbering does not follow their position in the joined string.
      /// </summary>
      private DateTime AV12DatAssinaturaInicial ;
      private DateTime AV11DatAssinaturaFinal ;
      private DateTime AV16DatEdicaoInicial ;
      private DateTime AV15DatEdicaoFinal ;
      private DateTime AV18DatPublicacaoInicial ;
      private DateTime AV17DatPublicacaoFinal ;
      private DateTime AV14DatAtualizacaoInicial ;
      private DateTime AV13DatAtualizacaoFinal ;
      private DateTime GXt_date9 ;
      private string aP0_TipFuncao ;
      private string aP1_TxtFrangalhado ;
      private string aP2_TipCod ;
      private string aP3_DscExpressao ;
      private DateTime aP4_DatAssinaturaInicial ;
      private DateTime aP5_DatAssinaturaFinal ;
      private DateTime aP6_DatEdicaoInicial ;
      private DateTime aP7_DatEdicaoFinal ;
      private DateTime aP8_DatPublicacaoInicial ;
      private DateTime aP9_DatPublicacaoFinal ;
      private DateTime aP10_DatAtualizacaoInicial ;
      private DateTime aP11_DatAtualizacaoFinal ;
      private string aP12_IndSituacao ;
   }

}
