/*
 * Holds one autocomplete suggestion's Data and Category strings and exposes them to the REST
 * layer. The first class stores the two values and writes them to JSON. The second wraps an
 * instance and forwards its two DataContract members to it. Both wrapper properties read and write
 * the wrapped object, so that object must exist before any member is set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data attached to one suggestion: the text and its category.
	/// </summary>
	[XmlRoot(ElementName="AutoComplete.suggestionsItem.data")]
	[XmlType(TypeName="AutoComplete.suggestionsItem.data" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtAutoComplete_suggestionsItem_data : GxUserType
	{
		/// <summary>
		/// Both constructors call initialize, so a new instance has empty, not null, Data and
		/// Category.
		/// </summary>
		public SdtAutoComplete_suggestionsItem_data( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAutoComplete_suggestionsItem_data( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Writes both fields every time under the keys "Data" and "Category", even when they are
		/// empty strings.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Data", gxTv_SdtAutoComplete_suggestionsItem_data_Data);
			AddObjectProperty("Category", gxTv_SdtAutoComplete_suggestionsItem_data_Category);
		}

		public string gxTpr_Data
		{
			get {
				return gxTv_SdtAutoComplete_suggestionsItem_data_Data ;
			}
			set {
				gxTv_SdtAutoComplete_suggestionsItem_data_Data = value;
			}
		}

		public string gxTpr_Category
		{
			get {
				return gxTv_SdtAutoComplete_suggestionsItem_data_Category ;
			}
			set {
				gxTv_SdtAutoComplete_suggestionsItem_data_Category = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtAutoComplete_suggestionsItem_data_Data = "";
			gxTv_SdtAutoComplete_suggestionsItem_data_Category = "";
			return  ;
		}

		protected string gxTv_SdtAutoComplete_suggestionsItem_data_Data ;
		protected string gxTv_SdtAutoComplete_suggestionsItem_data_Category ;
		protected IGxContext context ;
	}
	[DataContract(Name=@"AutoComplete_suggestionsItem_data", Namespace="Multiacervo")]
	public class SdtAutoComplete_suggestionsItem_data_RESTInterface : GxGenericCollectionItem<SdtAutoComplete_suggestionsItem_data>
	{
		public SdtAutoComplete_suggestionsItem_data_RESTInterface( ) : base()
		{
		}

		public SdtAutoComplete_suggestionsItem_data_RESTInterface( SdtAutoComplete_suggestionsItem_data psdt ) : base(psdt)
		{
		}

		[DataMember(Name="data", Order=0)]
		public string gxTpr_Data
		{
			get {
				return sdt.gxTpr_Data ;
			}
			set {
				sdt.gxTpr_Data = value;
			}
		}

		[DataMember(Name="category", Order=1)]
		public string gxTpr_Category
		{
			get {
				return sdt.gxTpr_Category ;
			}
			set {
				sdt.gxTpr_Category = value;
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt, cast on each read; the cast throws if Sdt holds an
		/// object of another type.
		/// </summary>
		public SdtAutoComplete_suggestionsItem_data sdt
		{
			get {
				return (SdtAutoComplete_suggestionsItem_data)Sdt ;
			}
			set {
				Sdt = value ;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this hook creates the wrapped
		/// object before the data and category members are set through it; an existing object is
		/// kept as is.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAutoComplete_suggestionsItem_data() ;
			}
		}

	}

}
