/*
 * Holds the base URL and browser name strings of a UI settings record, serialized to XML and JSON
 * as BaseURL and Browser. It also goes to REST through SdtUISettings_RESTInterface, whose
 * properties read and write the wrapped object directly. Both strings start empty rather than
 * null, and unlike the optional members of SdtUI they are always emitted.
 */
using System.Runtime.Serialization;

namespace GeneXus.Programs.gxtest {
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="UISettings" , Namespace="")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="UISettings")]
	public class SdtUISettings : GeneXus.Utils.GxUserType
	{
		private static System.Collections.Hashtable mapper;
		protected string gxTv_SdtUISettings_Baseurl  ;
		protected string gxTv_SdtUISettings_Browser  ;
		/// <summary>
		/// Both constructors leave the two strings empty rather than null; the context constructor
		/// does so through initialize.
		/// </summary>
		public SdtUISettings()
		{
			gxTv_SdtUISettings_Baseurl = "";
			gxTv_SdtUISettings_Browser = "";
		}
		public SdtUISettings( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}
		/// <summary>
		/// Both properties are added unconditionally; includeState is not used.
		/// </summary>
		public override void ToJSON( bool includeState)
		{
			AddObjectProperty("BaseURL", gxTpr_Baseurl, false);

			AddObjectProperty("Browser", gxTpr_Browser, false);

			return  ;
		}

		[  System.Xml.Serialization.SoapElement( ElementName = "BaseURL" )]
		[  System.Xml.Serialization.XmlElement( ElementName = "BaseURL"   )]
		public string gxTpr_Baseurl
		{
			get {
				return gxTv_SdtUISettings_Baseurl ;
			}
			// SetDirty receives "Baseurl", while XML and JSON use "BaseURL".
			set
			{				gxTv_SdtUISettings_Baseurl = value;
				SetDirty("Baseurl");
			}
		}

		[  System.Xml.Serialization.SoapElement( ElementName = "Browser" )]
		[  System.Xml.Serialization.XmlElement( ElementName = "Browser"   )]
		public string gxTpr_Browser
		{
			get {
				return gxTv_SdtUISettings_Browser ;
			}
			set
			{
				gxTv_SdtUISettings_Browser = value;
				SetDirty("Browser");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUISettings_Baseurl = "";
			gxTv_SdtUISettings_Browser = "";
		}
	}
	[DataContract(Name = @"UISettings", Namespace = "")]
	public class SdtUISettings_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtUISettings>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUISettings_RESTInterface( ) : base()
		{	
		}

		public SdtUISettings_RESTInterface( SdtUISettings psdt ) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// EmitDefaultValue is not set to false here, so both members appear in REST JSON even when
		/// empty.
		/// </summary>
		[DataMember(Name="BaseURL", Order=0)]
		public  string gxTpr_Baseurl
		{
			get { 
				return sdt.gxTpr_Baseurl;
			}
			set { 
				sdt.gxTpr_Baseurl = value;
			}
		}

		[DataMember(Name="Browser", Order=1)]
		public  string gxTpr_Browser
		{
			get { 
				return sdt.gxTpr_Browser;
			}
			set { 
				sdt.gxTpr_Browser = value;
			}
		}
		#endregion

		public SdtUISettings sdt
		{
			get { 
				return (SdtUISettings)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs as deserialization begins. If no SdtUISettings is attached yet, a fresh one is
		/// created so the setters can forward BaseURL and Browser into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUISettings() ;
			}
		}
	}
}
