/*
 * Holds one auto-complete suggestion: an integer Id, a string Value and a Data object of type
 * SdtAutoComplete_suggestionsItem_data, which the getter creates lazily with this item's context.
 * ToJSON writes all three under Id, Value and Data. The REST wrapper exposes them as the data
 * members id, value and data, and keeps no state of its own: every member reads or writes the
 * wrapped item, which OnDeserializing creates because the data-contract serializer skips
 * constructors. The wrapper's data member goes through the item's Data getter, so reading it also
 * creates the Data object.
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
	/// One suggestion of an auto-complete answer: id, shown value and data.
	/// </summary>
	[XmlRoot(ElementName="AutoComplete.suggestionsItem")]
	[XmlType(TypeName="AutoComplete.suggestionsItem" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtAutoComplete_suggestionsItem : GxUserType
	{
		public SdtAutoComplete_suggestionsItem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAutoComplete_suggestionsItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Id", gxTv_SdtAutoComplete_suggestionsItem_Id);
			AddObjectProperty("Value", gxTv_SdtAutoComplete_suggestionsItem_Value);
			// The field is passed as it stands, so Data is null here until the getter or setter
			// has run.
			AddObjectProperty("Data", gxTv_SdtAutoComplete_suggestionsItem_Data);
		}

		public int gxTpr_Id
		{
			get {
				return gxTv_SdtAutoComplete_suggestionsItem_Id ;
			}
			set {
				gxTv_SdtAutoComplete_suggestionsItem_Id = value;
			}
		}

		public string gxTpr_Value
		{
			get {
				return gxTv_SdtAutoComplete_suggestionsItem_Value ;
			}
			set {
				gxTv_SdtAutoComplete_suggestionsItem_Value = value;
			}
		}

		public SdtAutoComplete_suggestionsItem_data gxTpr_Data
		{
			get {
				if ( gxTv_SdtAutoComplete_suggestionsItem_Data == null )
				{
					// The new Data object gets this item's context, which is null when the item
					// was built with the parameterless constructor.
					gxTv_SdtAutoComplete_suggestionsItem_Data = new SdtAutoComplete_suggestionsItem_data( context);
				}
				return gxTv_SdtAutoComplete_suggestionsItem_Data ;
			}
			set {
				gxTv_SdtAutoComplete_suggestionsItem_Data = value;
			}
		}

		public void initialize( )
		{
			// After initialize, Value is "" and Id keeps its default of 0; Data stays null.
			gxTv_SdtAutoComplete_suggestionsItem_Value = "";
			return  ;
		}

		protected int gxTv_SdtAutoComplete_suggestionsItem_Id ;
		protected string gxTv_SdtAutoComplete_suggestionsItem_Value ;
		protected SdtAutoComplete_suggestionsItem_data gxTv_SdtAutoComplete_suggestionsItem_Data ;
		protected IGxContext context ;
	}
	[DataContract(Name=@"AutoComplete_suggestionsItem", Namespace="Multiacervo")]
	public class SdtAutoComplete_suggestionsItem_RESTInterface : GxGenericCollectionItem<SdtAutoComplete_suggestionsItem>
	{
		public SdtAutoComplete_suggestionsItem_RESTInterface( ) : base()
		{
		}

		public SdtAutoComplete_suggestionsItem_RESTInterface( SdtAutoComplete_suggestionsItem psdt ) : base(psdt)
		{
		}

		[DataMember(Name="id", Order=0)]
		public int gxTpr_Id
		{
			get {
				return sdt.gxTpr_Id ;
			}
			set {
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="value", Order=1)]
		public string gxTpr_Value
		{
			get {
				return sdt.gxTpr_Value ;
			}
			set {
				sdt.gxTpr_Value = value;
			}
		}

		[DataMember(Name="data", Order=2)]
		public SdtAutoComplete_suggestionsItem_data_RESTInterface gxTpr_Data
		{
			get {
				// Each read wraps the item's Data in a new REST wrapper, creating Data first when
				// it is still null.
				return new SdtAutoComplete_suggestionsItem_data_RESTInterface(sdt.gxTpr_Data) ;
			}
			set {
				// The inner object of the incoming wrapper is stored directly, so both wrappers
				// then point to the same Data object.
				sdt.gxTpr_Data = value.sdt;
			}
		}

		public SdtAutoComplete_suggestionsItem sdt
		{
			get {
				return (SdtAutoComplete_suggestionsItem)Sdt ;
			}
			set {
				Sdt = value ;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				// Gives the member setters an item to write to, since deserialization does not run
				// a constructor.
				sdt = new SdtAutoComplete_suggestionsItem() ;
			}
		}

	}

}
