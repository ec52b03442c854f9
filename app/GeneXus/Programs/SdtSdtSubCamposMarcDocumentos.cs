/*
 * Carries one exported document: a document number, an item number, a short article number, the
 * ISO 2709 record text and a list of subfields. The subfield list is created lazily, only when its
 * getter is first read, and ToJSON writes it only if it exists. So whether the JSON has a
 * Subcampos key depends on whether any code has touched that property. The other fields go
 * straight to AddObjectProperty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A document (or issue/article) with its exported subfields and its ISO 2709 record.
	/// </summary>
	[XmlRoot(ElementName="SdtSubCamposMarcDocumentos")]
	[XmlType(TypeName="SdtSubCamposMarcDocumentos" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtSubCamposMarcDocumentos : GxUserType
	{
		public SdtSdtSubCamposMarcDocumentos( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtSubCamposMarcDocumentos( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Docnro", gxTv_SdtSdtSubCamposMarcDocumentos_Docnro);
			AddObjectProperty("Nroitem", gxTv_SdtSdtSubCamposMarcDocumentos_Nroitem);
			AddObjectProperty("Nroartigo", gxTv_SdtSdtSubCamposMarcDocumentos_Nroartigo);
			AddObjectProperty("Valregistromarciso2709", gxTv_SdtSdtSubCamposMarcDocumentos_Valregistromarciso2709);
			// The list is null until the getter or setter runs. For example, a document built and
			// serialised at once gives four keys, and the same document after one read of
			// gxTpr_Subcampos gives five, the last an empty list.
			if ( gxTv_SdtSdtSubCamposMarcDocumentos_Subcampos != null )
			{
				AddObjectProperty("Subcampos", gxTv_SdtSdtSubCamposMarcDocumentos_Subcampos);
			}
		}

		public int gxTpr_Docnro
		{
			get {
				return gxTv_SdtSdtSubCamposMarcDocumentos_Docnro ;
			}
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Docnro = value;
			}
		}

		public int gxTpr_Nroitem
		{
			get {
				return gxTv_SdtSdtSubCamposMarcDocumentos_Nroitem ;
			}
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Nroitem = value;
			}
		}

		public short gxTpr_Nroartigo
		{
			get {
				return gxTv_SdtSdtSubCamposMarcDocumentos_Nroartigo ;
			}
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Nroartigo = value;
			}
		}

		public string gxTpr_Valregistromarciso2709
		{
			get {
				return gxTv_SdtSdtSubCamposMarcDocumentos_Valregistromarciso2709 ;
			}
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Valregistromarciso2709 = value;
			}
		}

		/// <summary>
		/// Reading this property, even only to count items, creates and keeps an empty collection,
		/// which changes later ToJSON output.
		/// </summary>
		public GXBaseCollection<SdtSdtSubCamposMarcDocumentos_Item> gxTpr_Subcampos
		{
			get {
				if ( gxTv_SdtSdtSubCamposMarcDocumentos_Subcampos == null )
				{
					gxTv_SdtSdtSubCamposMarcDocumentos_Subcampos = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos_Item>( context, "SdtSubCamposMarcDocumentos_Item", "Multiacervo");
				}
				return gxTv_SdtSdtSubCamposMarcDocumentos_Subcampos ;
			}
			// Assigning null brings back the state in which ToJSON omits the key.
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Subcampos = value;
			}
		}

		/// <summary>
		/// Only the record string is set. The numbers stay zero and the subfield list stays null
		/// until first use.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtSubCamposMarcDocumentos_Valregistromarciso2709 = "";
			return  ;
		}

		protected int gxTv_SdtSdtSubCamposMarcDocumentos_Docnro ;
		protected int gxTv_SdtSdtSubCamposMarcDocumentos_Nroitem ;
		protected short gxTv_SdtSdtSubCamposMarcDocumentos_Nroartigo ;
		protected string gxTv_SdtSdtSubCamposMarcDocumentos_Valregistromarciso2709 ;
		protected GXBaseCollection<SdtSdtSubCamposMarcDocumentos_Item> gxTv_SdtSdtSubCamposMarcDocumentos_Subcampos ;
		protected IGxContext context ;
	}

}
