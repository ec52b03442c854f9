/*
 * Holds the single Synchronizer name in a protected field behind gxTpr_Synchronizer, and a REST
 * wrapper forwards that property to the item in sdt for DataContract serialization.
 * offlineeventreplicator puts the name into each failure message, using "" when no info object is
 * passed.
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
	/// What the offline device sends about itself with its pending events: the name of its synchronizer (the object whose data it keeps offline), which authenticates the call.
	/// </summary>
	[XmlRoot(ElementName="SynchronizationInfo")]
	[XmlType(TypeName="SynchronizationInfo" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSynchronizationInfo : GxUserType
	{
		public SdtSynchronizationInfo( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSynchronizationInfo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The key is Synchronizer both in this JSON and in the wrapper's DataMember name.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Synchronizer", gxTv_SdtSynchronizationInfo_Synchronizer);
		}

		public string gxTpr_Synchronizer
		{
			get {
				return gxTv_SdtSynchronizationInfo_Synchronizer ;
			}
			set {
				gxTv_SdtSynchronizationInfo_Synchronizer = value;
			}
		}

		/// <summary>
		/// Starts the name as "" so a new item returns "" rather than null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSynchronizationInfo_Synchronizer = "";
			return  ;
		}

		protected string gxTv_SdtSynchronizationInfo_Synchronizer ;
		protected IGxContext context ;
	}
	[DataContract(Name=@"SynchronizationInfo", Namespace="Multiacervo")]
	public class SdtSynchronizationInfo_RESTInterface : GxGenericCollectionItem<SdtSynchronizationInfo>
	{
		public SdtSynchronizationInfo_RESTInterface( ) : base()
		{
		}

		public SdtSynchronizationInfo_RESTInterface( SdtSynchronizationInfo psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Synchronizer", Order=0)]
		public string gxTpr_Synchronizer
		{
			get {
				return sdt.gxTpr_Synchronizer ;
			}
			set {
				sdt.gxTpr_Synchronizer = value;
			}
		}

		public SdtSynchronizationInfo sdt
		{
			get {
				return (SdtSynchronizationInfo)Sdt ;
			}
			set {
				Sdt = value ;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the item the setter
		/// writes into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSynchronizationInfo() ;
			}
		}

	}

}
