/*
 * Holds a record with two optional children, a UI part and a Unit part, and serializes it three
 * ways: XmlSerializer/SOAP through the attributed properties, the framework's JSON writer through
 * ToJSON, and DataContractSerializer through SdtExecutionData_RESTInterface. The wrapper holds no
 * data of its own, and each of its properties reads or writes the wrapped record. Both JSON paths
 * emit a child only when its field is non-null, so serializing never creates a child. Reading
 * gxTpr_Ui or gxTpr_Unit on the record does create one.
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
	[XmlRoot(ElementName="ExecutionData")]
	[XmlType(TypeName="ExecutionData" , Namespace="")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtExecutionData : GxUserType
	{
		/// <summary>
		/// Static, so one table is shared by every instance; JsonMap creates it empty on first
		/// call, and a Hashtable indexer yields null for a missing key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Used by serializers; it sets no context and skips initialize, so both null flags keep
		/// their default of 0.
		/// </summary>
		public SdtExecutionData()
		{
			/* Constructor for serialization */
		}

		public SdtExecutionData(IGxContext context)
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
		/// Reads the backing fields rather than the properties, so writing JSON never creates a
		/// missing child; a null child is left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtExecutionData_Ui != null)
			{
				AddObjectProperty("UI", gxTv_SdtExecutionData_Ui, false);
			}
			if (gxTv_SdtExecutionData_Unit != null)
			{
				AddObjectProperty("Unit", gxTv_SdtExecutionData_Unit, false);
			}
		}

		[SoapElement(ElementName="UI")]
		[XmlElement(ElementName="UI")]

		public SdtUI gxTpr_Ui
		{
			// Creates the child on first read, so after any read gxTv_SdtExecutionData_Ui_IsNull
			// returns false.
			get { 
				if ( gxTv_SdtExecutionData_Ui == null )
				{
					gxTv_SdtExecutionData_Ui = new SdtUI(context);
				}
				return gxTv_SdtExecutionData_Ui; 
			}
			set {
				gxTv_SdtExecutionData_Ui = value;
				SetDirty("Ui");
			}
		}

		/// <summary>
		/// Clears the child and sets its flag to 1; a later read of gxTpr_Ui builds a fresh empty
		/// one.
		/// </summary>
		public void gxTv_SdtExecutionData_Ui_SetNull()
		{
			gxTv_SdtExecutionData_Ui_N = 1;
			gxTv_SdtExecutionData_Ui = null;
		}

		public bool gxTv_SdtExecutionData_Ui_IsNull()
		{
			if (gxTv_SdtExecutionData_Ui == null)
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Ui_Json()
		{
			if (gxTv_SdtExecutionData_Ui != null)
				return true;
			else
				return false;
		}

		[SoapElement(ElementName="Unit")]
		[XmlElement(ElementName="Unit")]

		public SdtUnit gxTpr_Unit
		{
			get { 
				if ( gxTv_SdtExecutionData_Unit == null )
				{
					gxTv_SdtExecutionData_Unit = new SdtUnit(context);
				}
				return gxTv_SdtExecutionData_Unit; 
			}
			set {
				gxTv_SdtExecutionData_Unit = value;
				SetDirty("Unit");
			}
		}

		public void gxTv_SdtExecutionData_Unit_SetNull()
		{
			gxTv_SdtExecutionData_Unit_N = 1;
			gxTv_SdtExecutionData_Unit = null;
		}

		public bool gxTv_SdtExecutionData_Unit_IsNull()
		{
			if (gxTv_SdtExecutionData_Unit == null)
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Unit_Json()
		{
			if (gxTv_SdtExecutionData_Unit != null)
				return true;
			else
				return false;
		}

		public void initialize()
		{
			gxTv_SdtExecutionData_Ui_N = 1;
			gxTv_SdtExecutionData_Unit_N = 1;
			return  ;
		}

		protected short gxTv_SdtExecutionData_Ui_N;
		protected short gxTv_SdtExecutionData_Unit_N;
		protected SdtUI gxTv_SdtExecutionData_Ui = null; 
		protected SdtUnit gxTv_SdtExecutionData_Unit = null; 
	}

	[DataContract(Name="ExecutionData", Namespace="")]
	public class SdtExecutionData_RESTInterface : GxGenericCollectionItem<SdtExecutionData>, IRequiresSessionState
	{
		public SdtExecutionData_RESTInterface()
		{
		}

		public SdtExecutionData_RESTInterface(SdtExecutionData psdt):base(psdt)
		{	
		}

		[DataMember(Name="UI", Order=0, EmitDefaultValue=false)]
		public  SdtUI_RESTInterface gxTpr_Ui
		{
			get { 
				// Checks the field before touching gxTpr_Ui, whose getter would create a child; a
				// null result with EmitDefaultValue=false drops UI from the output.
				if(sdt.ShouldSerializegxTpr_Ui_Json())
					return new SdtUI_RESTInterface(sdt.gxTpr_Ui);
				else
					return null;
			}
			set {
				sdt.gxTpr_Ui = value.sdt;
			}
		}

		[DataMember(Name="Unit", Order=1, EmitDefaultValue=false)]
		public  SdtUnit_RESTInterface gxTpr_Unit
		{
			get { 
				if(sdt.ShouldSerializegxTpr_Unit_Json())
					return new SdtUnit_RESTInterface(sdt.gxTpr_Unit);
				else
					return null;
			}
			set {
				sdt.gxTpr_Unit = value.sdt;
			}
		}

		public SdtExecutionData sdt
		{
			get { 
				return (SdtExecutionData)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so the wrapped record is created here
		/// before any member setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtExecutionData() ;
			}
		}

	}
}
