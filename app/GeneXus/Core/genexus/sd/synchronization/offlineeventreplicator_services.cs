/*
 * Exposes the offline event replicator as a REST POST endpoint that returns JSON. It authenticates
 * the synchronizer named in the sync info and then processes the request headers. It converts the
 * REST-shaped pending events and sync info into internal types, runs the replicator procedure, and
 * converts its result list back for the response. Exceptions are reported through WebException,
 * and Cleanup runs afterwards.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Net;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace GeneXus.Core.genexus.sd.synchronization
{
	#pragma warning disable 1591
	[AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed )]
	[ServiceContract(Namespace= "GeneXus.Core.genexus.sd.synchronization.offlineeventreplicator_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class offlineeventreplicator_services : GxRestService
	{

		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/" )]

		public void execute(GxGenericCollection<SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface> GxPendingEvents ,
							SdtSynchronizationInfo_RESTInterface GxSyncroInfo ,
							out GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface> EventResults )
		{
			// The out parameter is set before the try, so an early return or an exception still
			// yields an empty result list.
			EventResults = new GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface>() ;
			try
			{

				permissionPrefix="";
				bool isAuthorized = false;
				// If GxSyncroInfo is null, this line throws, and the exception is reported through
				// WebException.
				isAuthorized = IsAuthenticated(GxSyncroInfo.gxTpr_Synchronizer) ;
				if ( ! ( isAuthorized ))
				{
					return  ;

				}
				isAuthorized = ProcessHeaders("offlineeventreplicator") ;
				if ( ! ( isAuthorized ))
				{
					return  ;

				}
				offlineeventreplicator worker = new offlineeventreplicator(context);
				worker.IsMain = RunAsMain;

				GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> gxrGxPendingEvents = new GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem>() ;
				GxPendingEvents.LoadCollection( gxrGxPendingEvents );
				SdtSynchronizationInfo gxrGxSyncroInfo = GxSyncroInfo.sdt;
				GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> gxrEventResults = new GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>() ;
				worker.execute( gxrGxPendingEvents, gxrGxSyncroInfo, out gxrEventResults );
				worker.cleanup();
				// This wraps the internal result items in their REST interface form so they can be
				// serialized.
				EventResults=new GeneXus.Utils.GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface>(gxrEventResults);
			}
			catch (Exception e)
			{
				WebException(e);
			}
			finally
			{
				// This runs after success, after an early unauthorized return, and after a
				// failure.
				Cleanup( );
			}
		}

	}
	#pragma warning restore 1591
}
