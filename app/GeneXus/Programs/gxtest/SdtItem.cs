/*
 * A flat record of ten strings and two long numbers, serialized three ways: by XmlSerializer
 * through the attributed gxTpr_ properties, by the framework's JSON writer through ToJSON, and by
 * DataContractSerializer through SdtItem_RESTInterface. Every property setter stores the value and
 * marks the field dirty under its own name. The REST wrapper stores nothing. It forwards each
 * member to the wrapped SdtItem, trimming some strings and turning both numbers into text on the
 * way out, then parsing them back on the way in.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.Programs.gxtest
{
	[XmlRoot(ElementName="Item")]
	[XmlType(TypeName="Item" , Namespace="")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtItem : GxUserType
	{
		/// <summary>
		/// Static and shared by every instance; JsonMap creates it empty on first call, and a
		/// Hashtable indexer yields null for a missing key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Sets every string field to "" so a record built by a serializer starts with no null
		/// strings; the two long fields keep their default 0. initialize repeats these assignments
		/// for the context constructor.
		/// </summary>
		public SdtItem()
		{
			/* Constructor for serialization */
			gxTv_SdtItem_Type = "";
			gxTv_SdtItem_Name = "";
			gxTv_SdtItem_Nameandparams = "";
			gxTv_SdtItem_Result = "";
			gxTv_SdtItem_Expected = "";
			gxTv_SdtItem_Screenshot = "";
			gxTv_SdtItem_Obtained = "";
			gxTv_SdtItem_Html = "";
			gxTv_SdtItem_Info = "";
			gxTv_SdtItem_Sourceline = "";
		}

		/// <summary>
		/// Keeps the context, then resets the string fields through initialize.
		/// </summary>
		public SdtItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all twelve fields in a fixed order, empty strings and zero numbers included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("NameAndParams", gxTpr_Nameandparams, false);
			AddObjectProperty("Result", gxTpr_Result, false);
			AddObjectProperty("Expected", gxTpr_Expected, false);
			AddObjectProperty("Screenshot", gxTpr_Screenshot, false);
			AddObjectProperty("Obtained", gxTpr_Obtained, false);
			AddObjectProperty("Html", gxTpr_Html, false);
			AddObjectProperty("Info", gxTpr_Info, false);
			AddObjectProperty("Elapsed", gxTpr_Elapsed, false);
			AddObjectProperty("SourceLine", gxTpr_Sourceline, false);
			AddObjectProperty("LineNumber", gxTpr_Linenumber, false);
			return;
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]

		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtItem_Type; 
			}
			set { 
				gxTv_SdtItem_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]

		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtItem_Name; 
			}
			set { 
				gxTv_SdtItem_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="NameAndParams")]
		[XmlElement(ElementName="NameAndParams")]

		public string gxTpr_Nameandparams
		{
			get { 
				return gxTv_SdtItem_Nameandparams; 
			}
			set { 
				gxTv_SdtItem_Nameandparams = value;
				// The dirty name is the property's suffix as spelled in code (Nameandparams), not
				// the XML element name NameAndParams.
				SetDirty("Nameandparams");
			}
		}

		[SoapElement(ElementName="Result")]
		[XmlElement(ElementName="Result")]

		public string gxTpr_Result
		{
			get { 
				return gxTv_SdtItem_Result; 
			}
			set { 
				gxTv_SdtItem_Result = value;
				SetDirty("Result");
			}
		}

		[SoapElement(ElementName="Expected")]
		[XmlElement(ElementName="Expected")]

		public string gxTpr_Expected
		{
			get { 
				return gxTv_SdtItem_Expected; 
			}
			set { 
				gxTv_SdtItem_Expected = value;
				SetDirty("Expected");
			}
		}

		[SoapElement(ElementName="Screenshot")]
		[XmlElement(ElementName="Screenshot")]

		public string gxTpr_Screenshot
		{
			get { 
				return gxTv_SdtItem_Screenshot; 
			}
			set { 
				gxTv_SdtItem_Screenshot = value;
				SetDirty("Screenshot");
			}
		}

		[SoapElement(ElementName="Obtained")]
		[XmlElement(ElementName="Obtained")]

		public string gxTpr_Obtained
		{
			get { 
				return gxTv_SdtItem_Obtained; 
			}
			set { 
				gxTv_SdtItem_Obtained = value;
				SetDirty("Obtained");
			}
		}

		[SoapElement(ElementName="Html")]
		[XmlElement(ElementName="Html")]

		public string gxTpr_Html
		{
			get { 
				return gxTv_SdtItem_Html; 
			}
			set { 
				gxTv_SdtItem_Html = value;
				SetDirty("Html");
			}
		}

		[SoapElement(ElementName="Info")]
		[XmlElement(ElementName="Info")]

		public string gxTpr_Info
		{
			get { 
				return gxTv_SdtItem_Info; 
			}
			set { 
				gxTv_SdtItem_Info = value;
				SetDirty("Info");
			}
		}

		[SoapElement(ElementName="Elapsed")]
		[XmlElement(ElementName="Elapsed")]

		public long gxTpr_Elapsed
		{
			get { 
				return gxTv_SdtItem_Elapsed; 
			}
			set { 
				gxTv_SdtItem_Elapsed = value;
				SetDirty("Elapsed");
			}
		}

		[SoapElement(ElementName="SourceLine")]
		[XmlElement(ElementName="SourceLine")]

		public string gxTpr_Sourceline
		{
			get { 
				return gxTv_SdtItem_Sourceline; 
			}
			set { 
				gxTv_SdtItem_Sourceline = value;
				SetDirty("Sourceline");
			}
		}

		[SoapElement(ElementName="LineNumber")]
		[XmlElement(ElementName="LineNumber")]

		public long gxTpr_Linenumber
		{
			get { 
				return gxTv_SdtItem_Linenumber; 
			}
			set { 
				gxTv_SdtItem_Linenumber = value;
				SetDirty("Linenumber");
			}
		}

		/// <summary>
		/// Resets the ten strings to "" but leaves Elapsed and Linenumber alone, so a reused
		/// instance keeps whatever numbers it held.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtItem_Type = "";
			gxTv_SdtItem_Name = "";
			gxTv_SdtItem_Nameandparams = "";
			gxTv_SdtItem_Result = "";
			gxTv_SdtItem_Expected = "";
			gxTv_SdtItem_Screenshot = "";
			gxTv_SdtItem_Obtained = "";
			gxTv_SdtItem_Html = "";
			gxTv_SdtItem_Info = "";
			gxTv_SdtItem_Sourceline = "";
			return  ;
		}

		protected string gxTv_SdtItem_Type;
		protected string gxTv_SdtItem_Name;
		protected string gxTv_SdtItem_Nameandparams;
		protected string gxTv_SdtItem_Result;
		protected string gxTv_SdtItem_Expected;
		protected string gxTv_SdtItem_Screenshot;
		protected string gxTv_SdtItem_Obtained;
		protected string gxTv_SdtItem_Html;
		protected string gxTv_SdtItem_Info;
		protected long gxTv_SdtItem_Elapsed;
		protected string gxTv_SdtItem_Sourceline;
		protected long gxTv_SdtItem_Linenumber;


	}

	/// <summary>
	/// DataContract view of SdtItem for REST: members appear in the Order given, 0 to 11, under the
	/// same names as the XML elements.
	/// </summary>
	[DataContract(Name="Item", Namespace="")]
	public class SdtItem_RESTInterface : GxGenericCollectionItem<SdtItem>, IRequiresSessionState
	{
		public SdtItem_RESTInterface()
		{
		}

		public SdtItem_RESTInterface(SdtItem psdt):base(psdt)
		{	
		}

		[DataMember(Name="Type", Order=0)]
		public  string gxTpr_Type
		{
			get {
				// Type is returned with trailing blanks removed through RTrim, and Result gets the
				// same treatment; the other strings pass through as stored.
				return StringUtil.RTrim( sdt.gxTpr_Type); 
			}
			set {
				// Setters store the incoming text as is, without trimming.
				sdt.gxTpr_Type = value;;
			}
		}

		[DataMember(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name; 
			}
			set {
				sdt.gxTpr_Name = value;;
			}
		}

		[DataMember(Name="NameAndParams", Order=2)]
		public  string gxTpr_Nameandparams
		{
			get {
				return sdt.gxTpr_Nameandparams; 
			}
			set {
				sdt.gxTpr_Nameandparams = value;;
			}
		}

		[DataMember(Name="Result", Order=3)]
		public  string gxTpr_Result
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Result); 
			}
			set {
				sdt.gxTpr_Result = value;;
			}
		}

		[DataMember(Name="Expected", Order=4)]
		public  string gxTpr_Expected
		{
			get {
				return sdt.gxTpr_Expected; 
			}
			set {
				sdt.gxTpr_Expected = value;;
			}
		}

		[DataMember(Name="Screenshot", Order=5)]
		public  string gxTpr_Screenshot
		{
			get {
				return sdt.gxTpr_Screenshot; 
			}
			set {
				sdt.gxTpr_Screenshot = value;;
			}
		}

		[DataMember(Name="Obtained", Order=6)]
		public  string gxTpr_Obtained
		{
			get {
				return sdt.gxTpr_Obtained; 
			}
			set {
				sdt.gxTpr_Obtained = value;;
			}
		}

		[DataMember(Name="Html", Order=7)]
		public  string gxTpr_Html
		{
			get {
				return sdt.gxTpr_Html; 
			}
			set {
				sdt.gxTpr_Html = value;;
			}
		}

		[DataMember(Name="Info", Order=8)]
		public  string gxTpr_Info
		{
			get {
				return sdt.gxTpr_Info; 
			}
			set {
				sdt.gxTpr_Info = value;;
			}
		}

		[DataMember(Name="Elapsed", Order=9)]
		public  string gxTpr_Elapsed
		{
			get {
				// The long goes out as text. Str formats it with width 10 and no decimals, then
				// LTrim strips any leading blanks that the fixed width leaves, so 42 is sent as
				// "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Elapsed), 10, 0)); 
			}
			set {
				// Parses the text with NumberUtil.Val, using "." as the decimal separator, and
				// casts the result to long; "42" becomes 42.
				sdt.gxTpr_Elapsed = (long)(NumberUtil.Val( value, "."));;
			}
		}

		[DataMember(Name="SourceLine", Order=10)]
		public  string gxTpr_Sourceline
		{
			get {
				return sdt.gxTpr_Sourceline; 
			}
			set {
				sdt.gxTpr_Sourceline = value;;
			}
		}

		[DataMember(Name="LineNumber", Order=11)]
		public  string gxTpr_Linenumber
		{
			get {
				// Same conversion as Elapsed: width 10, no decimals, leading blanks trimmed.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Linenumber), 10, 0)); 
			}
			set {
				sdt.gxTpr_Linenumber = (long)(NumberUtil.Val( value, "."));;
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt object; every property above goes through it, so it
		/// must be set before any of them is used.
		/// </summary>
		public SdtItem sdt
		{
			get { 
				return (SdtItem)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// DataContractSerializer builds the wrapper without calling a constructor, so this creates
		/// an empty SdtItem before the member setters write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtItem() ;
			}
		}

	}
}
