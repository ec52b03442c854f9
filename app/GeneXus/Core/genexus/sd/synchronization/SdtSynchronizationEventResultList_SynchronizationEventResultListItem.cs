/*
 * Carries the outcome of one offline change in two shapes over the same data. The item stores the
 * id, timestamp, status and error text in protected fields behind gxTpr_ properties and writes
 * them in ToJSON. The REST wrapper exposes the same four properties for DataContract serialization
 * by forwarding each get and set to the item in sdt. offlineeventreplicator creates one item per
 * received change with its context, copies the change's id and timestamp, sets status 2, fills the
 * error text and adds the item to the result list.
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
	/// Outcome of one offline change sent back to the device: the id and time of the change, its status (1 applied, 2 failed) and the errors when it failed.
	/// </summary>
	[XmlRoot(ElementName="SynchronizationEventResultList.SynchronizationEventResultListItem")]
	[XmlType(TypeName="SynchronizationEventResultList.SynchronizationEventResultListItem" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSynchronizationEventResultList_SynchronizationEventResultListItem : GxUserType
	{
		/// <summary>
		/// Parameterless form for serializers and checkSdt; context is left null.
		/// </summary>
		public SdtSynchronizationEventResultList_SynchronizationEventResultListItem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSynchronizationEventResultList_SynchronizationEventResultListItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Keys such as Eventid and Eventstatus differ in case from the wrapper's EventId and
		/// EventStatus names.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Eventid", gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid);
			AddObjectProperty("Eventtimestamp", gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp);
			AddObjectProperty("Eventstatus", gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventstatus);
			AddObjectProperty("Eventerrors", gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors);
		}

		public string gxTpr_Eventid
		{
			get {
				return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid ;
			}
			set {
				gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid = value;
			}
		}

		public DateTime gxTpr_Eventtimestamp
		{
			get {
				return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp ;
			}
			set {
				gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp = value;
			}
		}

		/// <summary>
		/// No range is enforced here; a new item holds 0, which is neither 1 nor 2, until it is
		/// set.
		/// </summary>
		public short gxTpr_Eventstatus
		{
			get {
				return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventstatus ;
			}
			set {
				gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventstatus = value;
			}
		}

		public string gxTpr_Eventerrors
		{
			get {
				return gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors ;
			}
			set {
				gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors = value;
			}
		}

		/// <summary>
		/// Only the id and error text are set to ""; the timestamp stays DateTime.MinValue and the
		/// status 0, and a second call leaves those two unchanged.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid = "";
			gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors = "";
			return  ;
		}

		protected string gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventid ;
		protected DateTime gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventtimestamp ;
		protected short gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventstatus ;
		protected string gxTv_SdtSynchronizationEventResultList_SynchronizationEventResultListItem_Eventerrors ;
		protected IGxContext context ;
	}
	/// <summary>
	/// Holds no values of its own: every property reads and writes the wrapped item.
	/// </summary>
	[DataContract(Name=@"SynchronizationEventResultList_SynchronizationEventResultListItem", Namespace="Multiacervo")]
	public class SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface : GxGenericCollectionItem<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>
	{
		public SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface( ) : base()
		{
		}

		public SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface( SdtSynchronizationEventResultList_SynchronizationEventResultListItem psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Order gives the written sequence EventId, EventTimestamp, EventStatus, EventErrors.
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

		[DataMember(Name="EventStatus", Order=2)]
		public short gxTpr_Eventstatus
		{
			get {
				return sdt.gxTpr_Eventstatus ;
			}
			set {
				sdt.gxTpr_Eventstatus = value;
			}
		}

		[DataMember(Name="EventErrors", Order=3)]
		public string gxTpr_Eventerrors
		{
			get {
				return sdt.gxTpr_Eventerrors ;
			}
			set {
				sdt.gxTpr_Eventerrors = value;
			}
		}

		/// <summary>
		/// A null Sdt passes the cast; an object of another type throws InvalidCastException.
		/// </summary>
		public SdtSynchronizationEventResultList_SynchronizationEventResultListItem sdt
		{
			get {
				return (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)Sdt ;
			}
			set {
				Sdt = value ;
			}
		}

		/// <summary>
		/// Runs before the members are filled, since DataContract deserialization skips
		/// constructors; it supplies the item the setters write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSynchronizationEventResultList_SynchronizationEventResultListItem() ;
			}
		}

	}

}
