/*
 * Holds one field of an interchange record as plain values plus a list of subfield objects, with a
 * JSON view for the GeneXus runtime. Both constructors end in initialize, which sets the four text
 * values to empty strings; the sequence number stays at 0 and the subfield list stays null. The
 * list is created on the first read of gxTpr_Subcampos, and ToJSON writes it only once it exists,
 * so reading that property before ToJSON changes what is written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One field of an interchange (ISO 2709) record: tag, indicators, line number, document type, sort key and subfields.
	/// </summary>
	[XmlRoot(ElementName="SdtIntercambioIso2709")]
	[XmlType(TypeName="SdtIntercambioIso2709" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtIntercambioIso2709 : GxUserType
	{
		public SdtSdtIntercambioIso2709( )
		{
			/* Constructor for serialization */
			initialize();
		}

		/// <summary>
		/// Keeps the context so that the subfield collection, when it is created on demand, is
		/// built with it; the parameterless constructor leaves context null, and a collection
		/// created afterwards gets that null.
		/// </summary>
		public SdtSdtIntercambioIso2709( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Nrosequencia", gxTv_SdtSdtIntercambioIso2709_Nrosequencia);
			AddObjectProperty("Nrocampo", gxTv_SdtSdtIntercambioIso2709_Nrocampo);
			AddObjectProperty("Valindicadores", gxTv_SdtSdtIntercambioIso2709_Valindicadores);
			AddObjectProperty("Tipdocumento", gxTv_SdtSdtIntercambioIso2709_Tipdocumento);
			AddObjectProperty("Valchaveordenacao", gxTv_SdtSdtIntercambioIso2709_Valchaveordenacao);
			// A field whose subfields were never read or set writes only its five scalar values;
			// after any read of gxTpr_Subcampos, even with no items added, the Subcampos entry
			// appears as well.
			if ( gxTv_SdtSdtIntercambioIso2709_Subcampos != null )
			{
				AddObjectProperty("Subcampos", gxTv_SdtSdtIntercambioIso2709_Subcampos);
			}
		}

		public int gxTpr_Nrosequencia
		{
			get {
				return gxTv_SdtSdtIntercambioIso2709_Nrosequencia ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_Nrosequencia = value;
			}
		}

		public string gxTpr_Nrocampo
		{
			get {
				return gxTv_SdtSdtIntercambioIso2709_Nrocampo ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_Nrocampo = value;
			}
		}

		public string gxTpr_Valindicadores
		{
			get {
				return gxTv_SdtSdtIntercambioIso2709_Valindicadores ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_Valindicadores = value;
			}
		}

		public string gxTpr_Tipdocumento
		{
			get {
				return gxTv_SdtSdtIntercambioIso2709_Tipdocumento ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_Tipdocumento = value;
			}
		}

		public string gxTpr_Valchaveordenacao
		{
			get {
				return gxTv_SdtSdtIntercambioIso2709_Valchaveordenacao ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_Valchaveordenacao = value;
			}
		}

		public GXBaseCollection<SdtSdtIntercambioIso2709_SubcamposItem> gxTpr_Subcampos
		{
			get {
				// Creating on demand lets callers add items without a null check; assigning null
				// through the setter does not stick for readers, because the next get builds a
				// new, empty collection.
				if ( gxTv_SdtSdtIntercambioIso2709_Subcampos == null )
				{
					gxTv_SdtSdtIntercambioIso2709_Subcampos = new GXBaseCollection<SdtSdtIntercambioIso2709_SubcamposItem>( context, "SdtIntercambioIso2709_SubcamposItem", "Multiacervo");
				}
				return gxTv_SdtSdtIntercambioIso2709_Subcampos ;
			}
			set {
				gxTv_SdtSdtIntercambioIso2709_Subcampos = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtSdtIntercambioIso2709_Nrocampo = "";
			gxTv_SdtSdtIntercambioIso2709_Valindicadores = "";
			gxTv_SdtSdtIntercambioIso2709_Tipdocumento = "";
			gxTv_SdtSdtIntercambioIso2709_Valchaveordenacao = "";
			return  ;
		}

		protected int gxTv_SdtSdtIntercambioIso2709_Nrosequencia ;
		protected string gxTv_SdtSdtIntercambioIso2709_Nrocampo ;
		protected string gxTv_SdtSdtIntercambioIso2709_Valindicadores ;
		protected string gxTv_SdtSdtIntercambioIso2709_Tipdocumento ;
		protected string gxTv_SdtSdtIntercambioIso2709_Valchaveordenacao ;
		protected GXBaseCollection<SdtSdtIntercambioIso2709_SubcamposItem> gxTv_SdtSdtIntercambioIso2709_Subcampos ;
		protected IGxContext context ;
	}

}
