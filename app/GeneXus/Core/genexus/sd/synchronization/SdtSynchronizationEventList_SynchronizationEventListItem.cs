/*
 * Gives one offline change two shapes over the same data. The item keeps the five values in
 * protected fields behind gxTpr_ properties and writes them out in ToJSON. The REST wrapper
 * declares the same properties for DataContract serialization and forwards every get and set to
 * the item it holds in sdt, so a value set through the wrapper is read back from the item.
 * offlineeventreplicator reads the id, timestamp, object name and action of each item and builds
 * its result from them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.Core.genexus.sd.synchronization
{
	/// <summary>
	/// One change made offline on a device: its id, when it was made, the object it changes, the action (1 insert, 2 update, 3 delete) and the data of the object as JSON.
	/// </summary>
	[XmlRoot(ElementName="SynchronizationEventList.SynchronizationEventListItem")]
	[XmlType(TypeName="SynchronizationEventList.SynchronizationEventListItem" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSynchronizationEventList_SynchronizationEventListItem : GxUserType
	{
		/// <summary>
		/// Used by serializers and by the wrapper's checkSdt; context stays null here.
		/// </summary>
		public SdtSynchronizationEventList_SynchronizationEventListItem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSynchronizationEventList_SynchronizationEventListItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The keys here (Eventid, Eventbc) differ in case from the wrapper's DataMember names
		/// (EventId, EventBC), so the two outputs do not share key spelling.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Eventid", gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid);
			AddObjectProperty("Eventtimestamp", gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp);
			AddObjectProperty("Eventbc", gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc);
			AddObjectProperty("Eventaction", gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventaction);
			AddObjectProperty("Eventdata", gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata);
		}

		public string gxTpr_Eventid
		{
			get {
				return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid ;
			}
			set {
				gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid = value;
			}
		}

		public DateTime gxTpr_Eventtimestamp
		{
			get {
				return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp ;
			}
			set {
				gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp = value;
			}
		}

		public string gxTpr_Eventbc
		{
			get {
				return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc ;
			}
			set {
				gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc = value;
			}
		}

		/// <summary>
		/// Nothing here limits the code; offlineeventreplicator fails any value below 1 or above 3.
		/// </summary>
		public short gxTpr_Eventaction
		{
			get {
				return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventaction ;
			}
			set {
				gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventaction = value;
			}
		}

		public string gxTpr_Eventdata
		{
			get {
				return gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata ;
			}
			set {
				gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata = value;
			}
		}

		/// <summary>
		/// Only the three strings are set, so they start as "" rather than null; the timestamp
		/// stays DateTime.MinValue and the action 0. Calling it again resets the strings but leaves
		/// those two as they are.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid = "";
			gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc = "";
			gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata = "";
			return  ;
		}

		protected string gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventid ;
		protected DateTime gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventtimestamp ;
		protected string gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventbc ;
		protected short gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventaction ;
		protected string gxTv_SdtSynchronizationEventList_SynchronizationEventListItem_Eventdata ;
		protected IGxContext context ;
	}
	/// <summary>
	/// Each property below reads and writes through sdt, so the wrapper holds no values of its own.
	/// </summary>
	[DataContract(Name=@"SynchronizationEventList_SynchronizationEventListItem", Namespace="Multiacervo")]
	public class SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface : GxGenericCollectionItem<SdtSynchronizationEventList_SynchronizationEventListItem>
	{
		public SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface( ) : base()
		{
		}

		public SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface( SdtSynchronizationEventList_SynchronizationEventListItem psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Order fixes the sequence DataContract serialization writes: EventId, EventTimestamp,
		/// EventBC, EventAction, EventData.
		/// </summary>
		[DataMember(Name="EventId", Order=0)]
		public string gxTpr_Eventid
		{
			get {
				return sdt.gxTpr_Eventid ;
			}
			set {
				sdt.gxTpr_Eventid = value;
			}
		}

		[DataMember(Name="EventTimestamp", Order=1)]
		public DateTime gxTpr_Eventtimestamp
		{
			get {
				return sdt.gxTpr_Eventtimestamp ;
			}
			set {
				sdt.gxTpr_Eventtimestamp = value;
			}
		}

		[DataMember(Name="EventBC", Order=2)]
		public string gxTpr_Eventbc
		{
			get {
				return sdt.gxTpr_Eventbc ;
			}
			set {
				sdt.gxTpr_Eventbc = value;
			}
		}

		[DataMember(Name="EventAction", Order=3)]
		public short gxTpr_Eventaction
		{
			get {
				return sdt.gxTpr_Eventaction ;
			}
			set {
				sdt.gxTpr_Eventaction = value;
			}
		}

		[DataMember(Name="EventData", Order=4)]
		public string gxTpr_Eventdata
		{
			get {
				return sdt.gxTpr_Eventdata ;
			}
			set {
				sdt.gxTpr_Eventdata = value;
			}
		}

		/// <summary>
		/// The cast lets a null Sdt through but throws InvalidCastException if Sdt holds an object
		/// of another type.
		/// </summary>
		public SdtSynchronizationEventList_SynchronizationEventListItem sdt
		{
			get {
				return (SdtSynchronizationEventList_SynchronizationEventListItem)Sdt ;
			}
			set {
				Sdt = value ;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this runs before the members
		/// are set and creates an empty item; without it the first forwarding setter would hit a
		/// null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSynchronizationEventList_SynchronizationEventListItem() ;
			}
		}

	}

}
