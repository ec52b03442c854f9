/*
 * Three nested types model a WhatsApp template send result: the root holds a bulk id and a
 * collection of messages, each message holds a recipient, a count, an id and one status object,
 * and the status holds group and state codes with their texts. Each type builds its children in
 * initialize, so a new root has an empty message list and every new message already has a status
 * with zero codes and empty strings. ToJSON on each level passes its fields, nested objects
 * included, to AddObjectProperty under camelCase keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The messaging API's answer to a WhatsApp template message: the batch id and, for each message
	/// sent, its recipient, message count, id and status (group and state, with a description).
	/// </summary>
	[XmlRoot(ElementName="SdtRetornoWhatsappTemplate")]
	[XmlType(TypeName="SdtRetornoWhatsappTemplate" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtRetornoWhatsappTemplate : GxUserType
	{
		public SdtSdtRetornoWhatsappTemplate( )
		{
			/* Constructor for serialization */
			initialize();
		}

		/// <summary>
		/// The context is stored before initialize runs because initialize passes it to the new
		/// messages collection. With the lines swapped, the collection would receive null. The
		/// parameterless constructor gives it null in every case.
		/// </summary>
		public SdtSdtRetornoWhatsappTemplate( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Messages are added before bulkId. The keys are camelCase, unlike most other types in
		/// this namespace, so they must be spelled exactly as in the JSON being exchanged.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("messages", gxTv_SdtSdtRetornoWhatsappTemplate_Messages);
			AddObjectProperty("bulkId", gxTv_SdtSdtRetornoWhatsappTemplate_Bulkid);
		}

		/// <summary>
		/// The setter replaces the whole collection, so any context or item type name set in
		/// initialize is lost if a collection built elsewhere is assigned.
		/// </summary>
		public GXBaseCollection<SdtSdtRetornoWhatsappTemplate_Message> gxTpr_Messages
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Messages ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Messages = value;
			}
		}

		public string gxTpr_Bulkid
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Bulkid ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Bulkid = value;
			}
		}

		public void initialize( )
		{
			// The item type name given here matches the XmlType name of the message class below.
			gxTv_SdtSdtRetornoWhatsappTemplate_Messages = new GXBaseCollection<SdtSdtRetornoWhatsappTemplate_Message>( context, "SdtRetornoWhatsappTemplate.Message", "Multiacervo");
			// Bulkid starts as an empty string, not null, so callers can test it for emptiness
			// without a null check.
			gxTv_SdtSdtRetornoWhatsappTemplate_Bulkid = "";
			return  ;
		}

		protected GXBaseCollection<SdtSdtRetornoWhatsappTemplate_Message> gxTv_SdtSdtRetornoWhatsappTemplate_Messages ;
		protected string gxTv_SdtSdtRetornoWhatsappTemplate_Bulkid ;
		protected IGxContext context ;
	}

	/// <summary>One message of the answer.</summary>
	[XmlRoot(ElementName="SdtRetornoWhatsappTemplate.Message")]
	[XmlType(TypeName="SdtRetornoWhatsappTemplate.Message" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtRetornoWhatsappTemplate_Message : GxUserType
	{
		public SdtSdtRetornoWhatsappTemplate_Message( )
		{
			/* Constructor for serialization */
			initialize();
		}

		/// <summary>
		/// As with the root, the context must be set first because initialize passes it to the new
		/// status object.
		/// </summary>
		public SdtSdtRetornoWhatsappTemplate_Message( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Status is passed as a nested object, and its own ToJSON supplies groupId, groupName, id,
		/// name and description.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("to", gxTv_SdtSdtRetornoWhatsappTemplate_Message_To);
			AddObjectProperty("messageCount", gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messagecount);
			AddObjectProperty("messageId", gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messageid);
			AddObjectProperty("status", gxTv_SdtSdtRetornoWhatsappTemplate_Message_Status);
		}

		public string gxTpr_To
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Message_To ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Message_To = value;
			}
		}

		public int gxTpr_Messagecount
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messagecount ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messagecount = value;
			}
		}

		public string gxTpr_Messageid
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messageid ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messageid = value;
			}
		}

		/// <summary>
		/// The getter never creates a status. It returns whatever initialize or the last set left,
		/// so assigning null here makes it return null.
		/// </summary>
		public SdtSdtRetornoWhatsappTemplate_Status gxTpr_Status
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Message_Status ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Message_Status = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtSdtRetornoWhatsappTemplate_Message_To = "";
			gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messagecount = 0;
			gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messageid = "";
			// A status object exists from construction on, so reading gxTpr_Status.gxTpr_Id on a
			// fresh message gives 0 rather than failing.
			gxTv_SdtSdtRetornoWhatsappTemplate_Message_Status = new SdtSdtRetornoWhatsappTemplate_Status(context);
			return  ;
		}

		protected string gxTv_SdtSdtRetornoWhatsappTemplate_Message_To ;
		protected int gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messagecount ;
		protected string gxTv_SdtSdtRetornoWhatsappTemplate_Message_Messageid ;
		protected SdtSdtRetornoWhatsappTemplate_Status gxTv_SdtSdtRetornoWhatsappTemplate_Message_Status ;
		protected IGxContext context ;
	}

	/// <summary>The state of one message.</summary>
	[XmlRoot(ElementName="SdtRetornoWhatsappTemplate.Status")]
	[XmlType(TypeName="SdtRetornoWhatsappTemplate.Status" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtRetornoWhatsappTemplate_Status : GxUserType
	{
		public SdtSdtRetornoWhatsappTemplate_Status( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtRetornoWhatsappTemplate_Status( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("groupId", gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupid);
			AddObjectProperty("groupName", gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupname);
			AddObjectProperty("id", gxTv_SdtSdtRetornoWhatsappTemplate_Status_Id);
			AddObjectProperty("name", gxTv_SdtSdtRetornoWhatsappTemplate_Status_Name);
			AddObjectProperty("description", gxTv_SdtSdtRetornoWhatsappTemplate_Status_Description);
		}

		/// <summary>
		/// Groupid and Id are ints starting at 0, so a status never filled reads as group 0, state
		/// 0 with empty names.
		/// </summary>
		public int gxTpr_Groupid
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupid ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupid = value;
			}
		}

		public string gxTpr_Groupname
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupname ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupname = value;
			}
		}

		public int gxTpr_Id
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Status_Id ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Status_Id = value;
			}
		}

		public string gxTpr_Name
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Status_Name ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Status_Name = value;
			}
		}

		public string gxTpr_Description
		{
			get {
				return gxTv_SdtSdtRetornoWhatsappTemplate_Status_Description ;
			}
			set {
				gxTv_SdtSdtRetornoWhatsappTemplate_Status_Description = value;
			}
		}

		/// <summary>
		/// Every field is set explicitly, so calling initialize again on a used status clears it
		/// completely.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupid = 0;
			gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupname = "";
			gxTv_SdtSdtRetornoWhatsappTemplate_Status_Id = 0;
			gxTv_SdtSdtRetornoWhatsappTemplate_Status_Name = "";
			gxTv_SdtSdtRetornoWhatsappTemplate_Status_Description = "";
			return  ;
		}

		protected int gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupid ;
		protected string gxTv_SdtSdtRetornoWhatsappTemplate_Status_Groupname ;
		protected int gxTv_SdtSdtRetornoWhatsappTemplate_Status_Id ;
		protected string gxTv_SdtSdtRetornoWhatsappTemplate_Status_Name ;
		protected string gxTv_SdtSdtRetornoWhatsappTemplate_Status_Description ;
		protected IGxContext context ;
	}

}
