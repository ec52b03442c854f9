/*
 * Describes one subfield of an exported record: a code string, a content string and a short
 * occurrence number. It offers plain get/set properties over protected fields and a ToJSON that
 * passes the three values to AddObjectProperty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One subfield of an exported record: its code (tag name), content and an occurrence number.
	/// </summary>
	[XmlRoot(ElementName="SdtSubCamposMarcDocumentos.Item")]
	[XmlType(TypeName="SdtSubCamposMarcDocumentos.Item" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtSubCamposMarcDocumentos_Item : GxUserType
	{
		public SdtSdtSubCamposMarcDocumentos_Item( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtSubCamposMarcDocumentos_Item( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The keys are the PascalCase field names, used as they stand.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Codigo", gxTv_SdtSdtSubCamposMarcDocumentos_Item_Codigo);
			AddObjectProperty("Conteudo", gxTv_SdtSdtSubCamposMarcDocumentos_Item_Conteudo);
			AddObjectProperty("Identificador", gxTv_SdtSdtSubCamposMarcDocumentos_Item_Identificador);
		}

		public string gxTpr_Codigo
		{
			get {
				return gxTv_SdtSdtSubCamposMarcDocumentos_Item_Codigo ;
			}
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Item_Codigo = value;
			}
		}

		public string gxTpr_Conteudo
		{
			get {
				return gxTv_SdtSdtSubCamposMarcDocumentos_Item_Conteudo ;
			}
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Item_Conteudo = value;
			}
		}

		/// <summary>
		/// Identificador is a short starting at 0, so it holds at most 32767 occurrences.
		/// </summary>
		public short gxTpr_Identificador
		{
			get {
				return gxTv_SdtSdtSubCamposMarcDocumentos_Item_Identificador ;
			}
			set {
				gxTv_SdtSdtSubCamposMarcDocumentos_Item_Identificador = value;
			}
		}

		/// <summary>
		/// Only the two strings are set. Calling initialize again clears them but keeps
		/// Identificador.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtSubCamposMarcDocumentos_Item_Codigo = "";
			gxTv_SdtSdtSubCamposMarcDocumentos_Item_Conteudo = "";
			return  ;
		}

		protected string gxTv_SdtSdtSubCamposMarcDocumentos_Item_Codigo ;
		protected string gxTv_SdtSdtSubCamposMarcDocumentos_Item_Conteudo ;
		protected short gxTv_SdtSdtSubCamposMarcDocumentos_Item_Identificador ;
		protected IGxContext context ;
	}

}
