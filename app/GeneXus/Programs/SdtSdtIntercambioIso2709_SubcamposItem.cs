/*
 * Holds one subfield as two text values, code and content, and writes them under the keys
 * Codsubcampo and Valconteudo in ToJSON. Items of this type are what the Subcampos collection of
 * SdtSdtIntercambioIso2709 holds. Both constructors run initialize, so neither value is null on a
 * new item, and nothing here checks the length or form of the code.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One subfield of an interchange (ISO 2709) field: subfield code and content.
	/// </summary>
	[XmlRoot(ElementName="SdtIntercambioIso2709.SubcamposItem")]
	[XmlType(TypeName="SdtIntercambioIso2709.SubcamposItem" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtIntercambioIso2709_SubcamposItem : GxUserType
	{
		public SdtSdtIntercambioIso2709_SubcamposItem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtIntercambioIso2709_SubcamposItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Codsubcampo", gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Codsubcampo);
			AddObjectProperty("Valconteudo", gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Valconteudo);
		}

		public string gxTpr_Codsubcampo
		{
			get {
				return gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Codsubcampo ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Codsubcampo = value;
			}
		}

		public string gxTpr_Valconteudo
		{
			get {
				return gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Valconteudo ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Valconteudo = value;
			}
		}

		/// <summary>
		/// A fresh item reads back empty strings, never null, until the setters change them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Codsubcampo = "";
			gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Valconteudo = "";
			return  ;
		}

		protected string gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Codsubcampo ;
		protected string gxTv_SdtSdtIntercambioIso2709_SubcamposItem_Valconteudo ;
		protected IGxContext context ;
	}

}
