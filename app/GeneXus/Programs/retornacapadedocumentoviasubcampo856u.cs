/*
 * Looks up a cover address for one document number. It fetches two lists of entries for field
 * "856": one for subfield "u" and one for subfield "x". Each "x" entry whose content, lowercased,
 * equals "capa" is paired with the "u" entry that has the same Seqcampo and Nrorepcampo, and that
 * "u" entry's trimmed content becomes the result. If no pair is found, the result is an empty
 * string. The lookup can run synchronously through execute or executeUdp, or on a thread-pool
 * worker through executeSubmit.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class retornacapadedocumentoviasubcampo856u : GXProcedure
   {
      public retornacapadedocumentoviasubcampo856u( )
      {
         // With no context supplied, the procedure builds its own context and loads the data
         // stores; IsMain true makes cleanup close those connections at the end.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornacapadedocumentoviasubcampo856u( IGxContext context )
      {
         // Shares the caller's context, so IsMain is false and cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroDocumento ,
                           out string aP1_ParmEndWebCapa )
      {
         this.AV14ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV8ParmEndWebCapa = "" ;
         // initialize must run before executePrivate because it resets Gx_err and creates the
         // collections and item objects the loops use.
         initialize();
         executePrivate();
         aP1_ParmEndWebCapa=this.AV8ParmEndWebCapa;
      }

      public string executeUdp( int aP0_ParmNroDocumento )
      {
         // The out argument goes into a field that is not read again; the value comes back through
         // AV8ParmEndWebCapa.
         execute(aP0_ParmNroDocumento, out aP1_ParmEndWebCapa);
         return AV8ParmEndWebCapa ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out string aP1_ParmEndWebCapa )
      {
         retornacapadedocumentoviasubcampo856u objretornacapadedocumentoviasubcampo856u;
         objretornacapadedocumentoviasubcampo856u = new retornacapadedocumentoviasubcampo856u();
         objretornacapadedocumentoviasubcampo856u.AV14ParmNroDocumento = aP0_ParmNroDocumento;
         objretornacapadedocumentoviasubcampo856u.AV8ParmEndWebCapa = "" ;
         // The new instance copies the submit settings from this context, and the lookup then runs
         // on that separate instance.
         objretornacapadedocumentoviasubcampo856u.context.SetSubmitInitialConfig(context);
         objretornacapadedocumentoviasubcampo856u.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornacapadedocumentoviasubcampo856u);
         // The out value is read from this instance, not from the queued one.
         aP1_ParmEndWebCapa=this.AV8ParmEndWebCapa;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornacapadedocumentoviasubcampo856u)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // On the worker thread, exceptions are written to the event log under "Design" and are
            // not passed back to the submitter.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV8ParmEndWebCapa = "" ;
         // Both lists are filled by the same helper, called once per subfield for the same
         // document number and field "856".
         new GeneXus.Programs.retornatodosconteudosdeumsubcampo(context ).execute(  AV14ParmNroDocumento,  "856",  "u", out  AV16SdtRolCampos856u) ;
         new GeneXus.Programs.retornatodosconteudosdeumsubcampo(context ).execute(  AV14ParmNroDocumento,  "856",  "x", out  AV18SdtRolCampos856x) ;
         AV21GXV1 = 1 ;
         // Collection indexes start at 1, so the loop runs from 1 up to Count inclusive. An empty
         // "x" list leaves the result empty.
         while ( AV21GXV1 <= AV18SdtRolCampos856x.Count )
         {
            AV17SdtItemCampos856x = ((SdtSdtCamposMarc)AV18SdtRolCampos856x.Item(AV21GXV1));
            // Lowering makes "Capa" and "CAPA" match, but the content is not trimmed, so " capa"
            // does not match.
            if ( StringUtil.StrCmp(StringUtil.Lower( AV17SdtItemCampos856x.gxTpr_Conteudo), "capa") == 0 )
            {
               AV22GXV2 = 1 ;
               while ( AV22GXV2 <= AV16SdtRolCampos856u.Count )
               {
                  AV15SdtItemCampos856u = ((SdtSdtCamposMarc)AV16SdtRolCampos856u.Item(AV22GXV2));
                  // Both keys must agree. For example, an "x" entry with Seqcampo 2 and
                  // Nrorepcampo 1 pairs with the "u" entry (2,1) but not with (2,2).
                  if ( ( AV15SdtItemCampos856u.gxTpr_Seqcampo == AV17SdtItemCampos856x.gxTpr_Seqcampo ) && ( AV15SdtItemCampos856u.gxTpr_Nrorepcampo == AV17SdtItemCampos856x.gxTpr_Nrorepcampo ) )
                  {
                     AV8ParmEndWebCapa = StringUtil.Trim( AV15SdtItemCampos856u.gxTpr_Conteudo);
                     // The break ends only the inner loop, and the outer loop keeps scanning. A
                     // later "capa" entry that also has a match overwrites the earlier result, so
                     // the last match wins.
                     if (true) break;
                  }
                  AV22GXV2 = (int)(AV22GXV2+1);
               }
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         AV16SdtRolCampos856u = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "Multiacervo");
         AV18SdtRolCampos856x = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "Multiacervo");
         AV17SdtItemCampos856x = new SdtSdtCamposMarc(context);
         AV15SdtItemCampos856u = new SdtSdtCamposMarc(context);
         context.Gx_err = 0;
      }

      private int AV14ParmNroDocumento ;
      private int AV21GXV1 ;
      private int AV22GXV2 ;
      private string AV8ParmEndWebCapa ;
      private string aP1_ParmEndWebCapa ;
      private GXBaseCollection<SdtSdtCamposMarc> AV16SdtRolCampos856u ;
      private GXBaseCollection<SdtSdtCamposMarc> AV18SdtRolCampos856x ;
      private SdtSdtCamposMarc AV17SdtItemCampos856x ;
      private SdtSdtCamposMarc AV15SdtItemCampos856u ;
   }

}
