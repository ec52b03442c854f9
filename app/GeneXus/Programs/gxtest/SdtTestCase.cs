/*
 * A test-case record: name, boolean status, start time, elapsed time, browser, two error texts,
 * and a lazily created collection of SdtItem entries. It is serialized by XmlSerializer through
 * the attributed properties, by the framework's JSON writer through ToJSON, and by
 * DataContractSerializer through SdtTestCase_RESTInterface. ToJSON formats the start time itself,
 * while the XML and REST views convert it through GxDatetimeString, TToC2 and CToT2. ToJSON emits
 * Items whenever the collection exists, whereas REST emits it only when it holds at least one
 * item.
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
	[XmlRoot(ElementName="TestCase")]
	[XmlType(TypeName="TestCase" , Namespace="")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTestCase : GxUserType
	{
		/// <summary>
		/// Static and shared by every instance; created empty on first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Sets strings to "" and the start time to DateTime.MinValue, which the StartedAt XML
		/// property treats as no value; Elapsedtime stays 0 and Items stays null.
		/// </summary>
		public SdtTestCase()
		{
			/* Constructor for serialization */
			gxTv_SdtTestCase_Name = "";
			gxTv_SdtTestCase_Status = false;
			gxTv_SdtTestCase_Startedat = (DateTime)(DateTime.MinValue);
			gxTv_SdtTestCase_Browser = "";
			gxTv_SdtTestCase_Errormsg = "";
			gxTv_SdtTestCase_Error = "";
		}

		public SdtTestCase(IGxContext context)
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Status", gxTpr_Status, false);

			// Builds StartedAt by hand from the stored DateTime's parts, with no time-zone suffix;
			// sDateCnv, sNumToPad and datetime_STZ are instance fields reused as scratch on every
			// call.
			datetime_STZ = gxTpr_Startedat;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// Left-pads the year to four digits by taking 4 minus its digit count zeros from
			// "0000": year 987 gives "987", one zero is taken, and the text becomes "0987".
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			// Month, day, hour, minute and second get the same treatment to two digits: month 3
			// becomes "03", while 12 takes no zeros.
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("StartedAt", sDateCnv, false);

			AddObjectProperty("ElapsedTime", StringUtil.LTrim( StringUtil.Str( (decimal)(gxTpr_Elapsedtime), 18, 0)), false);
			AddObjectProperty("Browser", gxTpr_Browser, false);
			AddObjectProperty("ErrorMsg", gxTpr_Errormsg, false);
			AddObjectProperty("Error", gxTpr_Error, false);

			// Written whenever the collection exists, even empty; any read of gxTpr_Items creates
			// it, so an empty collection can then be passed.
			if ( gxTv_SdtTestCase_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtTestCase_Items, false);
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]

		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtTestCase_Name; 
			}
			set { 
				gxTv_SdtTestCase_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Status")]
		[XmlElement(ElementName="Status")]

		public bool gxTpr_Status
		{
			get { 
				return gxTv_SdtTestCase_Status; 
			}
			set { 
				gxTv_SdtTestCase_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName="StartedAt" )]
		[XmlElement(ElementName="StartedAt" , IsNullable=true )]
		public string gxTpr_Startedat_Nullable
		{
			// Exposes the DateTime to XmlSerializer as text; DateTime.MinValue counts as no value
			// and yields null, which IsNullable=true writes as a nil element.
			get {
				if ( gxTv_SdtTestCase_Startedat == DateTime.MinValue)
					return null;

				return new GxDatetimeString(gxTv_SdtTestCase_Startedat).value ;
			}
			set {
				// Parses with CToT2 and, unlike gxTpr_Startedat, does not call SetDirty.
				gxTv_SdtTestCase_Startedat = DateTimeUtil.CToT2(value);
			}
		
		}

		[SoapIgnore]
		[XmlIgnore]	
		public DateTime gxTpr_Startedat
		{
			get { 
				return gxTv_SdtTestCase_Startedat; 
			}
			set { 
				gxTv_SdtTestCase_Startedat = value;
				SetDirty("Startedat");
			}
		}

		[SoapElement(ElementName="ElapsedTime")]
		[XmlElement(ElementName="ElapsedTime")]

		public long gxTpr_Elapsedtime
		{
			get { 
				return gxTv_SdtTestCase_Elapsedtime; 
			}
			set { 
				gxTv_SdtTestCase_Elapsedtime = value;
				SetDirty("Elapsedtime");
			}
		}

		[SoapElement(ElementName="Browser")]
		[XmlElement(ElementName="Browser")]

		public string gxTpr_Browser
		{
			get { 
				return gxTv_SdtTestCase_Browser; 
			}
			set { 
				gxTv_SdtTestCase_Browser = value;
				SetDirty("Browser");
			}
		}

		[SoapElement(ElementName="ErrorMsg")]
		[XmlElement(ElementName="ErrorMsg")]

		public string gxTpr_Errormsg
		{
			get { 
				return gxTv_SdtTestCase_Errormsg; 
			}
			set { 
				gxTv_SdtTestCase_Errormsg = value;
				SetDirty("Errormsg");
			}
		}

		[SoapElement(ElementName="Error")]
		[XmlElement(ElementName="Error")]

		public string gxTpr_Error
		{
			get { 
				return gxTv_SdtTestCase_Error; 
			}
			set { 
				gxTv_SdtTestCase_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// XmlSerializer's view of Items, written as an Items element of Item children; its getter
		/// creates an empty collection bound to the context, and its setter does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="Items")]
		[XmlArray(ElementName="Items")]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtItem> gxTpr_Items_GXBaseCollection
		{
			get {
				if (gxTv_SdtTestCase_Items == null)
				{
					gxTv_SdtTestCase_Items = new GXBaseCollection<SdtItem>(context, "Item", "");
				}
				return gxTv_SdtTestCase_Items; 
			}
			set {
				if (gxTv_SdtTestCase_Items == null)
				{
					gxTv_SdtTestCase_Items = new GXBaseCollection<SdtItem>(context, "Item", "");
				}
				gxTv_SdtTestCase_Items_N = 0;
				gxTv_SdtTestCase_Items  = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtItem> gxTpr_Items
		{
			get {
				if (gxTv_SdtTestCase_Items == null)
				{
					gxTv_SdtTestCase_Items = new GXBaseCollection<SdtItem>(context, "Item", "");
				}
				// The null flag is set to 0 on every read, not only when the collection is first
				// created.
				gxTv_SdtTestCase_Items_N = 0;
				return gxTv_SdtTestCase_Items; 
			}
			set {
				gxTv_SdtTestCase_Items_N = 0;
				gxTv_SdtTestCase_Items  = value;
				SetDirty("Items");
			}
		}
	
		/// <summary>
		/// Drops the collection and sets the flag to 1; the next read of either Items property
		/// builds a new empty one.
		/// </summary>
		public void gxTv_SdtTestCase_Items_SetNull()
		{
			gxTv_SdtTestCase_Items_N = 1;
			gxTv_SdtTestCase_Items = null;
		}

		public bool gxTv_SdtTestCase_Items_IsNull()
		{
			if (gxTv_SdtTestCase_Items == null)
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Items_GXBaseCollection_Json()
		{
			// True only for a collection with at least one item, so the REST view omits both a
			// missing and an empty list.
			if (gxTv_SdtTestCase_Items != null && gxTv_SdtTestCase_Items.Count > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Resets every field except Elapsedtime and the collection, sets the Items flag to 1 and
		/// clears the scratch fields used by ToJSON.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtTestCase_Name = "";
			gxTv_SdtTestCase_Status = false;
			gxTv_SdtTestCase_Startedat = (DateTime)(DateTime.MinValue);
			gxTv_SdtTestCase_Browser = "";
			gxTv_SdtTestCase_Errormsg = "";
			gxTv_SdtTestCase_Error = "";
			gxTv_SdtTestCase_Items_N = 1;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}

		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		protected string gxTv_SdtTestCase_Name;
		protected bool gxTv_SdtTestCase_Status;
		protected DateTime gxTv_SdtTestCase_Startedat;
		protected long gxTv_SdtTestCase_Elapsedtime;
		protected string gxTv_SdtTestCase_Browser;
		protected string gxTv_SdtTestCase_Errormsg;
		protected string gxTv_SdtTestCase_Error;


		protected short gxTv_SdtTestCase_Items_N;
		protected GXBaseCollection<SdtItem> gxTv_SdtTestCase_Items = null; 

	}

	[DataContract(Name="TestCase", Namespace="")]
	public class SdtTestCase_RESTInterface : GxGenericCollectionItem<SdtTestCase>, IRequiresSessionState
	{
		public SdtTestCase_RESTInterface()
		{
		}

		public SdtTestCase_RESTInterface(SdtTestCase psdt):base(psdt)
		{	
		}

		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name; 
			}
			set {
				sdt.gxTpr_Name = value;;
			}
		}

		[DataMember(Name="Status", Order=1)]
		public  bool gxTpr_Status
		{
			get {
				return sdt.gxTpr_Status; 
			}
			set {
				sdt.gxTpr_Status = value;;
			}
		}

		[DataMember(Name="StartedAt", Order=2)]
		public  string gxTpr_Startedat
		{
			get {
				// Date conversion here uses TToC2/CToT2, as the XML property does, so the two forms
				// agree.
				return DateTimeUtil.TToC2(sdt.gxTpr_Startedat); 
			}
			set {
				sdt.gxTpr_Startedat = DateTimeUtil.CToT2(value);;
			}
		}

		[DataMember(Name="ElapsedTime", Order=3)]
		public  string gxTpr_Elapsedtime
		{
			get {
				// Sent as text of width 18 with leading blanks trimmed, and parsed back with
				// NumberUtil.Val and "." as decimal separator; "1500" round-trips to 1500.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Elapsedtime), 18, 0)); 
			}
			set {
				sdt.gxTpr_Elapsedtime = (long)(NumberUtil.Val( value, "."));;
			}
		}

		[DataMember(Name="Browser", Order=4)]
		public  string gxTpr_Browser
		{
			get {
				// Browser loses trailing blanks on the way out; the other strings pass through
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Browser); 
			}
			set {
				sdt.gxTpr_Browser = value;;
			}
		}

		[DataMember(Name="ErrorMsg", Order=5)]
		public  string gxTpr_Errormsg
		{
			get {
				return sdt.gxTpr_Errormsg; 
			}
			set {
				sdt.gxTpr_Errormsg = value;;
			}
		}

		[DataMember(Name="Error", Order=6)]
		public  string gxTpr_Error
		{
			get {
				return sdt.gxTpr_Error; 
			}
			set {
				sdt.gxTpr_Error = value;;
			}
		}

		[DataMember(Name="Items", Order=7, EmitDefaultValue=false)]
		public GxGenericCollection<SdtItem_RESTInterface> gxTpr_Items
		{
			get {
				// Wraps the stored SdtItem collection only when it holds items; otherwise null,
				// which EmitDefaultValue=false leaves out.
				if(sdt.ShouldSerializegxTpr_Items_GXBaseCollection_Json())
					return new GxGenericCollection<SdtItem_RESTInterface>(sdt.gxTpr_Items);
				else
					return null;
			}
			set {
				// Hands the record's own Items collection, created by the getter if absent, to
				// LoadCollection on the incoming REST collection.
				value.LoadCollection( sdt.gxTpr_Items);
			}
		}

		public SdtTestCase sdt
		{
			get { 
				return (SdtTestCase)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// Runs before any member is set, because DataContractSerializer creates the wrapper
		/// without running a constructor and the setters above write through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTestCase() ;
			}
		}

	}
}
