/*
 * Holds one row of the cataloguing field list as eight values: two shorts, and six strings that
 * include the tag, the repeat flag and both indicators. Each property setter stores its value and
 * passes its element name to SetDirty. ToJSON writes the eight values in declaration order under
 * those same names. Both constructors call initialize, so every string starts empty and both
 * shorts start at zero. JsonMap shares one static map across all instances.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A field row of the cataloguing form: dictionary sequence and tag, repetition, whether the field
	/// may repeat, its name, both indicators and the key the rows are sorted by.
	/// </summary>
	[XmlRoot(ElementName="SdtCamposParaCatalogacaoDocumentos")]
	[XmlType(TypeName="SdtCamposParaCatalogacaoDocumentos" , Namespace="MultiAcervo" )]
	[Serializable]
	public class SdtSdtCamposParaCatalogacaoDocumentos : GxUserType
	{
		public SdtSdtCamposParaCatalogacaoDocumentos( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtCamposParaCatalogacaoDocumentos( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// JsonMap creates this map lazily, and this class never fills it, so every lookup through
		/// it returns null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON( )
		{
			// Forwards with includeState true. The bool overload writes the same eight properties
			// whatever the flag.
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			// Keys match the XmlElement names and the SetDirty arguments one for one, so a rename
			// has to touch all three.
			AddObjectProperty("Nrosequencia", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrosequencia, false);
			AddObjectProperty("Nroetiqueta", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nroetiqueta, false);
			AddObjectProperty("Nrorepeticao", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrorepeticao, false);
			AddObjectProperty("Indrepeticao", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Indrepeticao, false);
			AddObjectProperty("Nomcampo", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nomcampo, false);
			AddObjectProperty("Valindicador1", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador1, false);
			AddObjectProperty("Valindicador2", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador2, false);
			AddObjectProperty("Valparaordenacao", gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valparaordenacao, false);
			return  ;
		}

		[XmlElement(ElementName="Nrosequencia")]
		public short gxTpr_Nrosequencia
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrosequencia ;
			}
			// Stores the value without a range check. A short holds values from -32768 to 32767.
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrosequencia = value;
				SetDirty("Nrosequencia");
			}
		}

		/// <summary>
		/// The tag is kept as a string, so a value with leading zeros such as "020" keeps them.
		/// </summary>
		[XmlElement(ElementName="Nroetiqueta")]
		public string gxTpr_Nroetiqueta
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nroetiqueta ;
			}
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nroetiqueta = value;
				SetDirty("Nroetiqueta");
			}
		}

		[XmlElement(ElementName="Nrorepeticao")]
		public short gxTpr_Nrorepeticao
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrorepeticao ;
			}
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrorepeticao = value;
				SetDirty("Nrorepeticao");
			}
		}

		/// <summary>
		/// The repeat flag is a string rather than a bool, and this class does not restrict which
		/// values it may hold.
		/// </summary>
		[XmlElement(ElementName="Indrepeticao")]
		public string gxTpr_Indrepeticao
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Indrepeticao ;
			}
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Indrepeticao = value;
				SetDirty("Indrepeticao");
			}
		}

		[XmlElement(ElementName="Nomcampo")]
		public string gxTpr_Nomcampo
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nomcampo ;
			}
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nomcampo = value;
				SetDirty("Nomcampo");
			}
		}

		/// <summary>
		/// Both indicators are plain strings with no length or content check in the setter, so any
		/// text, including an empty one, is accepted.
		/// </summary>
		[XmlElement(ElementName="Valindicador1")]
		public string gxTpr_Valindicador1
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador1 ;
			}
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador1 = value;
				SetDirty("Valindicador1");
			}
		}

		[XmlElement(ElementName="Valindicador2")]
		public string gxTpr_Valindicador2
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador2 ;
			}
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador2 = value;
				SetDirty("Valindicador2");
			}
		}

		[XmlElement(ElementName="Valparaordenacao")]
		public string gxTpr_Valparaordenacao
		{
			get {
				return gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valparaordenacao ;
			}
			set {
				gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valparaordenacao = value;
				SetDirty("Valparaordenacao");
			}
		}

		/// <summary>
		/// Sets only the six strings. Nrosequencia and Nrorepeticao are left at the default zero,
		/// which a caller cannot tell apart from an explicit zero.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nroetiqueta = "";
			gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Indrepeticao = "";
			gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nomcampo = "";
			gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador1 = "";
			gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador2 = "";
			gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valparaordenacao = "";
			return  ;
		}

		protected short gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrosequencia ;
		protected string gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nroetiqueta ;
		protected short gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nrorepeticao ;
		protected string gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Indrepeticao ;
		protected string gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Nomcampo ;
		protected string gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador1 ;
		protected string gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valindicador2 ;
		protected string gxTv_SdtSdtCamposParaCatalogacaoDocumentos_Valparaordenacao ;
	}

}
