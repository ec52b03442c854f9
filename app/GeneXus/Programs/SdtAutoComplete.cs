/*
 * Holds a query string and a collection of suggestion items, serialized to JSON as Query and
 * Suggestions, plus a REST wrapper that exposes the same data as the data members query and
 * suggestions. The collection is created lazily by its getter, so an answer that never touched it
 * leaves Suggestions out of ToJSON. The wrapper keeps no data of its own: every member reads or
 * writes the wrapped SdtAutoComplete, which OnDeserializing creates when the serializer bypasses
 * the constructors.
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
	/// Auto-complete answer: the query and its list of suggestions.
	/// </summary>
	[XmlRoot(ElementName="AutoComplete")]
	[XmlType(TypeName="AutoComplete" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtAutoComplete : GxUserType
	{
		public SdtAutoComplete( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAutoComplete( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Query", gxTv_SdtAutoComplete_Query);
			// Suggestions is left out until the getter or setter has run; reading the getter once
			// is enough for an empty list to appear.
			if ( gxTv_SdtAutoComplete_Suggestions != null )
			{
				AddObjectProperty("Suggestions", gxTv_SdtAutoComplete_Suggestions);
			}
		}

		public string gxTpr_Query
		{
			get {
				return gxTv_SdtAutoComplete_Query ;
			}
			set {
				gxTv_SdtAutoComplete_Query = value;
			}
		}

		public GXBaseCollection<SdtAutoComplete_suggestionsItem> gxTpr_Suggestions
		{
			get {
				if ( gxTv_SdtAutoComplete_Suggestions == null )
				{
					// The item type name and namespace are passed so the collection knows the type
					// of its elements.
					gxTv_SdtAutoComplete_Suggestions = new GXBaseCollection<SdtAutoComplete_suggestionsItem>( context, "AutoComplete_suggestionsItem", "Multiacervo");
				}
				return gxTv_SdtAutoComplete_Suggestions ;
			}
			set {
				gxTv_SdtAutoComplete_Suggestions = value;
			}
		}

		public void initialize( )
		{
			// Query starts as "" so ToJSON never writes null for it; the collection stays null.
			gxTv_SdtAutoComplete_Query = "";
			return  ;
		}

		protected string gxTv_SdtAutoComplete_Query ;
		protected GXBaseCollection<SdtAutoComplete_suggestionsItem> gxTv_SdtAutoComplete_Suggestions ;
		protected IGxContext context ;
	}
	[DataContract(Name=@"AutoComplete", Namespace="Multiacervo")]
	public class SdtAutoComplete_RESTInterface : GxGenericCollectionItem<SdtAutoComplete>
	{
		public SdtAutoComplete_RESTInterface( ) : base()
		{
		}

		public SdtAutoComplete_RESTInterface( SdtAutoComplete psdt ) : base(psdt)
		{
		}

		[DataMember(Name="query", Order=0)]
		public string gxTpr_Query
		{
			get {
				return sdt.gxTpr_Query ;
			}
			set {
				sdt.gxTpr_Query = value;
			}
		}

		[DataMember(Name="suggestions", Order=1)]
		public GxGenericCollection<SdtAutoComplete_suggestionsItem_RESTInterface> gxTpr_Suggestions
		{
			get {
				// Each read returns a fresh wrapper over the live collection and, through the
				// getter, creates that collection when it is still null.
				return new GxGenericCollection<SdtAutoComplete_suggestionsItem_RESTInterface>(sdt.gxTpr_Suggestions) ;
			}
			set {
				// The incoming wrapper loads its items into the inner collection, which the getter
				// creates first if needed.
				value.LoadCollection(sdt.gxTpr_Suggestions);
			}
		}

		public SdtAutoComplete sdt
		{
			get {
				return (SdtAutoComplete)Sdt ;
			}
			set {
				Sdt = value ;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The data-contract serializer does not run constructors, so without this the property
			// setters would have no object to write to.
			if ( sdt == null )
			{
				sdt = new SdtAutoComplete() ;
			}
		}

	}

}
