/*
 * Holds a UI record with an optional Settings object and a list of test name strings, and exposes
 * it to XML, JSON and a REST DataContract wrapper. Each member is a nullable field plus a short
 * null flag; getters create a missing member on first read, and SetNull clears it again. ToJSON
 * and the ShouldSerialize methods emit a member only when it exists, and SdtUI_RESTInterface
 * forwards its DataMember properties to the wrapped SdtUI through those checks.
 */
using System.Runtime.Serialization;

namespace GeneXus.Programs.gxtest {
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="UI" , Namespace="")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="UI")]
	public class SdtUI : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call and never filled in this class, so the lookup
		/// returns null for every key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected GeneXus.Programs.gxtest.SdtUISettings gxTv_SdtUI_Settings=null  ;
		protected GeneXus.Utils.GxSimpleCollection<string> gxTv_SdtUI_Tests=null  ;
		/// <summary>
		/// Null flags are 1 after initialize or SetNull. Tests_N drops to 0 when Tests is read or
		/// assigned. The IsNull methods test the field itself, not these flags.
		/// </summary>
		protected short gxTv_SdtUI_Settings_N ;
		protected short gxTv_SdtUI_Tests_N ;
		public SdtUI()
		{
		}
		/// <summary>
		/// Only this constructor runs initialize. An SdtUI made with the parameterless one keeps
		/// both flags at 0 and does not set context.
		/// </summary>
		public SdtUI( GeneXus.Application.IGxContext context )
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
		/// includeState is not used. A member left null is omitted, while an empty Tests list is
		/// still added.
		/// </summary>
		public override void ToJSON( bool includeState)
		{
			if ( gxTv_SdtUI_Settings != null )
			{
				AddObjectProperty("Settings", gxTv_SdtUI_Settings, false);
			}
			if ( gxTv_SdtUI_Tests != null )
			{
				AddObjectProperty("Tests", gxTv_SdtUI_Tests, false);
			}
			return  ;
		}

		[  System.Xml.Serialization.SoapElement( ElementName = "Settings" )]
		[  System.Xml.Serialization.XmlElement( ElementName = "Settings"   )]
		public GeneXus.Programs.gxtest.SdtUISettings gxTpr_Settings
		{
			// Reading Settings creates an empty SdtUISettings with this object's context. After
			// any read, gxTv_SdtUI_Settings_IsNull returns false and the member is serialized.
			get {
				if ( gxTv_SdtUI_Settings == null )
				{
					gxTv_SdtUI_Settings = new GeneXus.Programs.gxtest.SdtUISettings(context);
				}
				return gxTv_SdtUI_Settings ;
			}
			set {
				gxTv_SdtUI_Settings = value;
				SetDirty("Settings");
			}
		}

		public void gxTv_SdtUI_Settings_SetNull()
		{
			gxTv_SdtUI_Settings_N = 1;
			gxTv_SdtUI_Settings = null;
		}

		public bool gxTv_SdtUI_Settings_IsNull()
		{
			if ( gxTv_SdtUI_Settings == null )
			{
				return true ;
			}
			return false ;
		}

		public bool ShouldSerializegxTpr_Settings_Json()
		{
			return gxTv_SdtUI_Settings != null ;
		}

		/// <summary>
		/// Binds Tests to an XML array of Item elements. Unlike gxTpr_Tests, its setter does not
		/// call SetDirty.
		/// </summary>
		[  System.Xml.Serialization.XmlArray( ElementName = "Tests" )]
		[  System.Xml.Serialization.XmlArrayItem( ElementName = "Item" , IsNullable=false)]
		[  System.Xml.Serialization.SoapElement( ElementName = "Tests" )]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Tests_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtUI_Tests == null )
				{
					gxTv_SdtUI_Tests = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				return gxTv_SdtUI_Tests ;
			}
			set {
				if ( gxTv_SdtUI_Tests == null )
				{
					gxTv_SdtUI_Tests = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				gxTv_SdtUI_Tests_N = 0;
				gxTv_SdtUI_Tests = value;
			}
		}

		[  System.Xml.Serialization.XmlIgnore]
		[  System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Tests
		{
			get {
				if ( gxTv_SdtUI_Tests == null )
				{
					gxTv_SdtUI_Tests = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				gxTv_SdtUI_Tests_N = 0;
				return gxTv_SdtUI_Tests ;
			}
			set {
				gxTv_SdtUI_Tests_N = 0;
				gxTv_SdtUI_Tests = value;
				SetDirty("Tests");
			}
		}

		public void gxTv_SdtUI_Tests_SetNull()
		{
			gxTv_SdtUI_Tests_N = 1;
			gxTv_SdtUI_Tests = null;
		}

		public bool gxTv_SdtUI_Tests_IsNull()
		{
			if ( gxTv_SdtUI_Tests == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Requires at least one item, so an empty Tests list is left out of REST JSON even though
		/// ToJSON still adds it.
		/// </summary>
		public bool ShouldSerializegxTpr_Tests_GxSimpleCollection_Json()
		{
			return gxTv_SdtUI_Tests != null && gxTv_SdtUI_Tests.Count > 0 ;
		}

		public void initialize( )
		{
			gxTv_SdtUI_Settings_N = 1;
			gxTv_SdtUI_Tests_N = 1;
			return  ;
		}
	}
	[DataContract(Name = @"UI", Namespace = "")]
	public class SdtUI_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtUI>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUI_RESTInterface( ) : base()
		{	
		}

		public SdtUI_RESTInterface( SdtUI psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="Settings", Order=0, EmitDefaultValue=false)]
		public  GeneXus.Programs.gxtest.SdtUISettings_RESTInterface gxTpr_Settings
		{
			// Checks ShouldSerialize before touching sdt.gxTpr_Settings, because that getter would
			// create an empty Settings object. Returning null lets EmitDefaultValue=false drop the
			// member.
			get { 
				if (sdt.ShouldSerializegxTpr_Settings_Json()) return new GeneXus.Programs.gxtest.SdtUISettings_RESTInterface(sdt.gxTpr_Settings); else return null;
			}
			set { 
				sdt.gxTpr_Settings = value.sdt;
			}
		}

		[DataMember(Name="Tests", Order=1, EmitDefaultValue=false)]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Tests
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Tests_GxSimpleCollection_Json()) return sdt.gxTpr_Tests; else return null;
			}
			set { 
				sdt.gxTpr_Tests = value;
			}
		}
		#endregion

		public SdtUI sdt
		{
			get { 
				return (SdtUI)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs as deserialization begins. If the wrapper has no SdtUI yet, a new one is attached
		/// so the forwarding setters have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUI() ;
			}
		}
	}
}
