using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Core.genexus.sd.synchronization {
   /// <summary>
   /// Applies the changes an offline device made while disconnected and answers one result per
   /// change, in the order received. A change can only be applied through a business component of
   /// the object it names; this application has none that devices keep offline, so every change is
   /// answered as failed (status 2) with the reason, and nothing is written. An event without an
   /// object name or with an unknown action is failed for that reason instead.
   /// </summary>
   public class offlineeventreplicator : GXProcedure
   {
      public offlineeventreplicator( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public offlineeventreplicator( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ,
                           SdtSynchronizationInfo aP1_GxSyncroInfo ,
                           out GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> aP2_EventResults )
      {
         this.AV8GxPendingEvents = aP0_GxPendingEvents;
         this.AV9GxSyncroInfo = aP1_GxSyncroInfo;
         this.AV10EventResults = new GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>( context, "SynchronizationEventResultList.SynchronizationEventResultListItem", "GeneXus") ;
         initialize();
         executePrivate();
         aP2_EventResults=this.AV10EventResults;
      }

      void executePrivate( )
      {
         AV11i = 1;
         while ( ( AV8GxPendingEvents != null ) && ( AV11i <= AV8GxPendingEvents.Count ) )
         {
            AV12Evento = ((SdtSynchronizationEventList_SynchronizationEventListItem)AV8GxPendingEvents.Item(AV11i));
            AV13Resultado = new SdtSynchronizationEventResultList_SynchronizationEventResultListItem(context);
            AV13Resultado.gxTpr_Eventid = AV12Evento.gxTpr_Eventid;
            AV13Resultado.gxTpr_Eventtimestamp = AV12Evento.gxTpr_Eventtimestamp;
            AV13Resultado.gxTpr_Eventstatus = 2;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12Evento.gxTpr_Eventbc)) )
            {
               AV13Resultado.gxTpr_Eventerrors = "Evento sem objeto";
            }
            else if ( ( AV12Evento.gxTpr_Eventaction < 1 ) || ( AV12Evento.gxTpr_Eventaction > 3 ) )
            {
               AV13Resultado.gxTpr_Eventerrors = "Ação " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Evento.gxTpr_Eventaction), 4, 0)) + " desconhecida";
            }
            else
            {
               AV13Resultado.gxTpr_Eventerrors = "O objeto " + StringUtil.Trim( AV12Evento.gxTpr_Eventbc) + " não é sincronizado por " + StringUtil.Trim( ((AV9GxSyncroInfo==null) ? "" : AV9GxSyncroInfo.gxTpr_Synchronizer));
            }
            AV10EventResults.Add(AV13Resultado, 0);
            AV11i = (int)(AV11i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV11i ;
      private GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> AV8GxPendingEvents ;
      private SdtSynchronizationInfo AV9GxSyncroInfo ;
      private GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> AV10EventResults ;
      private SdtSynchronizationEventList_SynchronizationEventListItem AV12Evento ;
      private SdtSynchronizationEventResultList_SynchronizationEventResultListItem AV13Resultado ;
   }

}
