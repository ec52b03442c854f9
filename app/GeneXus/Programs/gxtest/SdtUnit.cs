/*
 * Holds a unit record whose only member is a list of test name strings, with the same lazy
 * creation and null flag handling as the Tests member of SdtUI. XML binds
 * gxTpr_Tests_GxSimpleCollection, while ToJSON and SdtUnit_RESTInterface use the field and
 * gxTpr_Tests. The REST wrapper hides the list unless it has items.
 */
using System.Runtime.Serialization;

namespace GeneXus.Programs.gxtest {
	[System.Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="Unit")]
	[System.Xml.Serialization.XmlType(TypeName="Unit" , Namespace="")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtUnit : GeneXus.Utils.GxUserType
	{
		private static System.Collections.Hashtable mapper;
		protected GeneXus.Utils.GxSimpleCollection<string> gxTv_SdtUnit_Tests=null  ;
		/// <summary>
		/// Set to 1 by initialize and SetNull, and to 0 by any read of gxTpr_Tests or any
		/// assignment. gxTv_SdtUnit_Tests_IsNull checks the field, not this flag.
		/// </summary>
		protected short gxTv_SdtUnit_Tests_N ;
		public SdtUnit()
		{
		}
		public SdtUnit( GeneXus.Application.IGxContext context )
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
		/// includeState is ignored. A null list is skipped, but an empty one is still added.
		/// </summary>
		public override void ToJSON( bool includeState)
		{
			if ( gxTv_SdtUnit_Tests != null )
			{
				AddObjectProperty("Tests", gxTv_SdtUnit_Tests, false);
			}
			return  ;
		}

		[  System.Xml.Serialization.XmlArray( ElementName = "Tests" )]
		[  System.Xml.Serialization.XmlArrayItem( ElementName = "Item" , IsNullable=false)]
		[  System.Xml.Serialization.SoapElement( ElementName = "Tests" )]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Tests_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtUnit_Tests == null )
				{
					gxTv_SdtUnit_Tests = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				return gxTv_SdtUnit_Tests ;
			}
			// Replaces the list for XML binding without calling SetDirty.
			set {
				if ( gxTv_SdtUnit_Tests == null )
				{
					gxTv_SdtUnit_Tests = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				gxTv_SdtUnit_Tests_N = 0;
				gxTv_SdtUnit_Tests = value;
			}
		}

		[  System.Xml.Serialization.XmlIgnore]
		[  System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Tests
		{
			// Creates an empty list on first read, so afterwards gxTv_SdtUnit_Tests_IsNull returns
			// false.
			get {
				if ( gxTv_SdtUnit_Tests == null )
				{
					gxTv_SdtUnit_Tests = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				gxTv_SdtUnit_Tests_N = 0;
				return gxTv_SdtUnit_Tests ;
			}
			set {
				gxTv_SdtUnit_Tests_N = 0;
				gxTv_SdtUnit_Tests = value;
				SetDirty("Tests");
			}
		}

		public void gxTv_SdtUnit_Tests_SetNull()
		{
			gxTv_SdtUnit_Tests_N = 1;
			gxTv_SdtUnit_Tests = null;
		}

		public bool gxTv_SdtUnit_Tests_IsNull()
		{
			if ( gxTv_SdtUnit_Tests == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Returns false for an empty list, so the REST getter yields null and
		/// EmitDefaultValue=false omits Tests.
		/// </summary>
		public bool ShouldSerializegxTpr_Tests_GxSimpleCollection_Json()
		{
			return gxTv_SdtUnit_Tests != null && gxTv_SdtUnit_Tests.Count > 0 ;
		}

		public void initialize( )
		{
			gxTv_SdtUnit_Tests_N = 1;
			return  ;
		}
	}
	[DataContract(Name = @"Unit", Namespace = "")]
	public class SdtUnit_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtUnit>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUnit_RESTInterface( ) : base()
		{	
		}

		public SdtUnit_RESTInterface( SdtUnit psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="Tests", Order=0, EmitDefaultValue=false)]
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

		public SdtUnit sdt
		{
			get { 
				return (SdtUnit)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs as deserialization begins. If the wrapper holds no SdtUnit, a new one is attached
		/// so the forwarding setter has an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUnit() ;
			}
		}
	}
}
