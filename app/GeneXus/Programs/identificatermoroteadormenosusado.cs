/*
 * Finds, in a collection of three-key work items, the Numero1 value whose summed Numero2 is
 * smallest. execute stores the collection and runs initialize and executePrivate. executePrivate
 * sorts the items by Numero1, walks them adding Numero2 into a running group total, and calls S111
 * whenever Numero1 changes and once after the last item. S111 keeps the smallest total seen with
 * its Numero1, then resets the running total for the next group.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class identificatermoroteadormenosusado : GXProcedure
   {
      public identificatermoroteadormenosusado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public identificatermoroteadormenosusado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP0_ParmSdtRolTermosRecuperados ,
                           out short aP1_ParmNroTemoMenosUsado )
      {
         this.AV9ParmSdtRolTermosRecuperados = aP0_ParmSdtRolTermosRecuperados;
         this.AV10ParmNroTemoMenosUsado = 0 ;
         initialize();
         executePrivate();
         aP1_ParmNroTemoMenosUsado=this.AV10ParmNroTemoMenosUsado;
      }

      public short executeUdp( GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP0_ParmSdtRolTermosRecuperados )
      {
         this.execute(aP0_ParmSdtRolTermosRecuperados, out aP1_ParmNroTemoMenosUsado);
         return AV10ParmNroTemoMenosUsado ;
      }

      public void executeSubmit( GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP0_ParmSdtRolTermosRecuperados ,
                                 out short aP1_ParmNroTemoMenosUsado )
      {
         identificatermoroteadormenosusado objidentificatermoroteadormenosusado;
         objidentificatermoroteadormenosusado = new identificatermoroteadormenosusado();
         objidentificatermoroteadormenosusado.AV9ParmSdtRolTermosRecuperados = aP0_ParmSdtRolTermosRecuperados;
         objidentificatermoroteadormenosusado.AV10ParmNroTemoMenosUsado = 0 ;
         objidentificatermoroteadormenosusado.context.SetSubmitInitialConfig(context);
         objidentificatermoroteadormenosusado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objidentificatermoroteadormenosusado);
         aP1_ParmNroTemoMenosUsado=this.AV10ParmNroTemoMenosUsado;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((identificatermoroteadormenosusado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV11IndPrimeiraVez = true;
         // This is the start value for the minimum. A group total must be strictly below it to be
         // picked, so if the collection is empty or every total is 999999999 or more, the result
         // stays 0.
         AV12MenorQtdOcorrencias = 999999999;
         AV10ParmNroTemoMenosUsado = 0;
         AV13NroTermoAnterior = 0;
         AV14SdtRolTermosRecuperados = AV9ParmSdtRolTermosRecuperados;
         // Sorting puts equal Numero1 values next to each other, and the change detection below
         // relies on that. Without it, one Numero1 spread across the collection would be counted
         // as several separate groups.
         AV14SdtRolTermosRecuperados.Sort("Numero1");
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV14SdtRolTermosRecuperados.Count )
         {
            AV8SdtItemTermosRecuperados = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV14SdtRolTermosRecuperados.Item(AV18GXV1));
            // The first item seeds the previous number, so it is not seen as a change and S111
            // does not run for an empty group ahead of it.
            if ( AV11IndPrimeiraVez )
            {
               AV11IndPrimeiraVez = false;
               AV13NroTermoAnterior = (short)(AV8SdtItemTermosRecuperados.gxTpr_Numero1);
            }
            // A different Numero1 means the previous group is complete. Example: sorted
            // (2,4),(5,3),(5,1),(7,2) gives totals 4, 4 and 2. At 5 the total 4 becomes the
            // minimum with result 2. At 7 the tied 4 is not smaller, so 2 stays. The call after
            // the loop then picks 7 with total 2.
            if ( AV8SdtItemTermosRecuperados.gxTpr_Numero1 != AV13NroTermoAnterior )
            {
               /* Execute user subroutine: 'IDENTIFICATERMO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // The addition comes after any S111 call, so the current item counts toward its own
            // group, not the one just closed.
            AV15QtdOcorrenciasDoTermo = (int)(AV15QtdOcorrenciasDoTermo+AV8SdtItemTermosRecuperados.gxTpr_Numero2);
            AV13NroTermoAnterior = (short)(AV8SdtItemTermosRecuperados.gxTpr_Numero1);
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         /* Execute user subroutine: 'IDENTIFICATERMO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'IDENTIFICATERMO' Routine */
         if ( AV15QtdOcorrenciasDoTermo < AV12MenorQtdOcorrencias )
         {
            AV12MenorQtdOcorrencias = AV15QtdOcorrenciasDoTermo;
            AV10ParmNroTemoMenosUsado = AV13NroTermoAnterior;
         }
         AV15QtdOcorrenciasDoTermo = 0;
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
         AV14SdtRolTermosRecuperados = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV8SdtItemTermosRecuperados = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         context.Gx_err = 0;
      }

      private short AV10ParmNroTemoMenosUsado ;
      private short AV13NroTermoAnterior ;
      private short aP1_ParmNroTemoMenosUsado ;
      private int AV12MenorQtdOcorrencias ;
      private int AV18GXV1 ;
      private int AV15QtdOcorrenciasDoTermo ;
      private bool AV11IndPrimeiraVez ;
      private bool returnInSub ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV9ParmSdtRolTermosRecuperados ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV14SdtRolTermosRecuperados ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV8SdtItemTermosRecuperados ;
   }

}
