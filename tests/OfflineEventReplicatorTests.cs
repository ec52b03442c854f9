/*
 * Runs the offline event replicator directly on two events, and through its HTTP service. Called
 * directly, it returns one result per event in the same order, carrying the event id, a status and
 * error text. The error text names the synchronizer for the first event and the action number for
 * the second. Through the service, a posted body without synchronization info is answered with a
 * JSON error and status 500.
 */
using System.Net;
using System.Text;
using GeneXus.Application;
using GeneXus.Core.genexus.sd.synchronization;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The offline event replicator: its events answered one by one, and its service through the start.
    /// </summary>
    public class OfflineEventReplicatorTests
    {
        [Fact]
        public void OfflineEventsAreAnsweredOneByOne()
        {
            var ctx = new GxContext();
            // The collection is given the item type name and namespace it uses for the list.
            var eventos = new GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem>(ctx, "SynchronizationEventListItem", "GeneXus");
            var e1 = new SdtSynchronizationEventList_SynchronizationEventListItem(ctx);
            e1.gxTpr_Eventid = "a1"; e1.gxTpr_Eventbc = "Leitor"; e1.gxTpr_Eventaction = 2;
            var e2 = new SdtSynchronizationEventList_SynchronizationEventListItem(ctx);
            e2.gxTpr_Eventid = "a2"; e2.gxTpr_Eventbc = "Leitor"; e2.gxTpr_Eventaction = 9;
            // Add with 0 appends, so e1 and e2 keep their order. The results are read back with
            // Item, which is 1-based.
            eventos.Add(e1, 0); eventos.Add(e2, 0);
            var info = new SdtSynchronizationInfo(ctx);
            info.gxTpr_Synchronizer = "LeitoresOffline";
            GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> res;
            new offlineeventreplicator(ctx).execute(eventos, info, out res);
            Assert.Equal(2, res.Count);
            var r1 = res.Item(1);
            var r2 = res.Item(2);
            Assert.Equal("a1", r1.gxTpr_Eventid);
            // The first result keeps its event id, has status 2 and names the synchronizer set in
            // info in its errors.
            Assert.Equal(2, r1.gxTpr_Eventstatus);
            Assert.Contains("LeitoresOffline", r1.gxTpr_Eventerrors);
            // The second event's action 9 appears in that event's error text.
            Assert.Contains("9", r2.gxTpr_Eventerrors);
        }

        /// <summary>
        /// The offline event replicator takes a posted JSON body through the start; without the synchronization
        /// info its authentication step fails and the service answers its error as JSON with status 500.
        /// </summary>
        [Fact]
        public void EventReplicatorAnswersAPostedRequestWithoutSyncInfoWithItsError()
        {
            var request = (HttpWebRequest)WebRequest.Create(SiteServer.Url + "offlineeventreplicator_services.aspx");
            request.Method = "POST";
            request.ContentType = "application/json";
            // The body carries a pending event but no synchronization info, which is the case the
            // service refuses.
            byte[] json = Encoding.UTF8.GetBytes("{\"GxPendingEvents\":[{\"EventId\":\"e1\",\"EventBC\":\"Leitor\",\"EventAction\":1}]}");
            using (var s = request.GetRequestStream()) s.Write(json, 0, json.Length);
            // GetResponse throws WebException on a 500 status; the response is taken from the
            // exception to read the status and body.
            var e = Assert.Throws<WebException>(() => request.GetResponse());
            var response = (HttpWebResponse)e.Response;
            Assert.Equal(500, (int)response.StatusCode);
            // The error body starts with an error object whose code is the string "500", followed
            // by its message.
            using (var r = new System.IO.StreamReader(response.GetResponseStream()))
                Assert.StartsWith("{\"error\":{\"code\":\"500\",\"message\":", r.ReadToEnd());
        }
    }
}
